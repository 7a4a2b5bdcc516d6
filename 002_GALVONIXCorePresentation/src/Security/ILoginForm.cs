/*
 * Declares read-only access to the entered user name and password, and a flag for integrated
 * login.
 */
namespace GALVONIX.Core.Presentation.Security
{
    public interface ILoginForm
    {
        string UserName { get; }
        string UserPassword { get; }
        bool IntegratedLogin { get; }
    }
}
