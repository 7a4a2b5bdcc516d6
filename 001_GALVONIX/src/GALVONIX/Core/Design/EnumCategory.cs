/*
 * Defines two flag enumerations for grouping methods and types. Each has only a few distinct bit
 * values, and every other name is an alias equal to one of them, so aliases of the same bit are
 * interchangeable.
 */
namespace GALVONIX.Core.Design
{
    using System;

    /// <summary>
    /// Enumerador de categorias de métodos
    /// </summary>
    [Flags]
    public enum MethodCategories
    {
        Default = 0,
        GridLoadData = 1,
        GridUpdateData = 2,
        DropDownLoadData = 4,
        /// <summary>
        /// Each alias below equals 1, 2 or 4, so Get | Read is still 1, while Get | Save is 3, the
        /// same as GridLoadData | GridUpdateData.
        /// </summary>
        Get = GridLoadData, DataQuery = GridLoadData, Read = GridLoadData, ReadData = GridLoadData,
        Retriever = GridLoadData, List = GridLoadData, AllQueryMethods = GridLoadData,
        Domain = DropDownLoadData, DomainQuery = DropDownLoadData, RetrieveDomainValues = DropDownLoadData,
        Cache = DropDownLoadData, Provider = DropDownLoadData, UpdateSet = DropDownLoadData, TABLESETRESOURCE = DropDownLoadData,
        Update = GridUpdateData, DataTransaction = GridUpdateData, WriteData = GridUpdateData,
        Writer = GridUpdateData, Save = GridUpdateData, AllSaveMethods = GridUpdateData
    }

    /// <summary>
    /// Enumerador de categorias de tipos
    /// </summary>
    [Flags]
    public enum TypeCategories
    {
        Default = 0,
        GridDataProvider = 1,
        GridReportProvider = 2,
        /// <summary>
        /// Normal equals Default, zero; GridReportProvider, 2, is the only TypeCategories bit with
        /// no alias.
        /// </summary>
        Normal = Default,
        Services = GridDataProvider, Service = GridDataProvider, MethodsOnlyType = GridDataProvider,
        TransientComponent = GridDataProvider, AllClasses = GridDataProvider, RULES = GridDataProvider
    }
}
