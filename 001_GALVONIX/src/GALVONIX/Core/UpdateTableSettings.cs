/*
 * Holds table mappings, command texts, command types and parameters that DataAccessor's abstract
 * update methods receive.
 */
using System.Data;

namespace GALVONIX.Core
{
    public class UpdateTableSettings
    {
        public string[] tableMappings;
        public string[] cmdText;
        public CommandType[] cmdType;
        public object[][] parameters;
    } 
}
