/*
 * Two enums classify items of a solution tree, from solution and project down to code elements,
 * and give their access level.
 */
namespace GALVONIX.Core.Presentation.Automation
{
    public enum SolutionItemType
    {
        /// <summary>
        /// Members take implicit values from 0 upward, so inserting one shifts every later value.
        /// </summary>
        Solution,
        Project,
        ProjectSolutionItems,
        ItemFolder,
        Item,
        ItemCode,
        ItemConfig,
        ItemDataSet,
        ItemIcon,
        ItemBitmap,
        Code,
        CodeNamespace,
        CodeClass,
        CodeInterface,
        CodeEnum,
        CodeDelegate,
        CodeStruct,
        CodeAttribute,
        CodeProperty,
        CodeFunction,
        CodeParameter,
        CodeVariable,
        CodeEvent,
    }

    public enum SolutionItemAccessType
    {
        Unknown,
        Public,
        Protected,
        Private,
        Internal,
    }
}
