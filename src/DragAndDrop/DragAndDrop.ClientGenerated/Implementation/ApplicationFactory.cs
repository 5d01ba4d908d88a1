namespace LightSwitchApplication.Implementation
{
    using System.ComponentModel;
    
    
    /// <summary>
    /// This class provides the application factory that exports the application definition.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.ClientGenerated.IClientApplicationFactory))]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
    public sealed class ApplicationFactory : Microsoft.LightSwitch.ClientGenerated.Implementation.ClientApplicationFactory
    {
        protected override Microsoft.LightSwitch.Client.IClientApplication CreateApplication(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition)
        {
            return new Application(applicationDefinition);
        }
    }
}
