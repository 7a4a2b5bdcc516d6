namespace GALVONIX.Core.Presentation
{
    /// <summary>
    /// Valores enumerados para el tipo de consulta de 
    /// registros que se desea realizar en una forma.
    /// </summary>
    public enum QueryType : int
    {
        /// <summary>
        /// AllData is zero, the default when no query type is assigned.
        /// </summary>
        AllData = 0,
        DirectQuery = 1,
        AdvancedQuery = 2,
        // Nombres usados por las ventanas que arrancan en modo consulta.
        QueryObject = DirectQuery,
        Method = DirectQuery,
        CustomService = DirectQuery,
        View = DirectQuery
    }
}
