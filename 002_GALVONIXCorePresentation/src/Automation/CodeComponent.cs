/*
 * Lists generated code pieces as bit flags. Each main member is a distinct power of two, so values
 * combine with bitwise OR and are tested with AND.
 */
using System;

namespace GALVONIX.Core.Presentation.Automation
{
    [Flags()]
    public enum CodeComponent
    {
        None = 0,
        SelectProcedure = 1,
        InsertProcedure = 2,
        UpdateProcedure = 4,
        DeleteProcedure = 8,
        SelectByIDProcedure = 16,
        DeleteByIDProcedure = 32,
        BusinessEntity = 64,
        DataAccessorInterface = 128,
        DataAccessor = 256,
        BusinessService = 512,
        RegisterDataAccessors = 1024,
        RegisterConfigFile = 2048,
        GridForm = 4096,
        PropertiesForm = 8192,
        /// <summary>
        /// DataSetMapping (16384) is the highest bit. The aliases that follow reuse earlier bits,
        /// so DataSet | BusinessEntity is still 64.
        /// </summary>
        DataSetMapping = 16384,
        // Nombres usados por CodeGeneratorLogic.
        DataSet = BusinessEntity,
        Interface = DataAccessorInterface,
        RegisterInDataAccessors = RegisterDataAccessors,
        RegisterInConfigFile = RegisterConfigFile,
        Service = BusinessService,
        RegisterInDataSetMappings = DataSetMapping,
    }
}
