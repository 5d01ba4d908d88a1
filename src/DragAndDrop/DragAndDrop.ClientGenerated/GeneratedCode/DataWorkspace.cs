/*
 * Declares DataWorkspace in the application's namespace as an empty, sealed class with no members.
 */
namespace LightSwitchApplication
{
    #region DataWorkspace
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class DataWorkspace
    {
    }
    #endregion
}
