namespace GALVONIX.Core.Design
{
    using System;

    /// <summary>
    /// Enumerador de categorias de métodos
    /// </summary>
    [Flags]
    public enum MethodCategories
    {
        /// <summary>
        /// Flags enum: values are powers of two so categories can be combined, e.g. GridLoadData |
        /// DropDownLoadData is 5.
        /// </summary>
        Default = 0,
        GridLoadData = 1,
        GridUpdateData = 2,
        DropDownLoadData = 4
    }

    /// <summary>
    /// Enumerador de categorias de tipos
    /// </summary>
    [Flags]
    public enum TypeCategories
    {
        /// <summary>
        /// Zero means no category; GridDataProvider | GridReportProvider is 3.
        /// </summary>
        Default = 0,
        GridDataProvider = 1,
        GridReportProvider = 2
    }
}
