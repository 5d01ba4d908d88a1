namespace LightSwitchApplication.Implementation
{
    using Microsoft.LightSwitch.Framework.Base;
    
    /// <summary>
    /// The exported module factory.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [ModuleFactory("LightSwitchApplication")]
    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.IModuleFactory))]
    public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
    {
        /// <summary>
        /// Gets a module instance from a module definition.
        /// </summary>
        /// <param name="moduleDefinition">The module definition.</param>
        /// <returns>The module instance.</returns>
        public override Microsoft.LightSwitch.IModule GetModule(Microsoft.LightSwitch.Model.IModuleDefinition moduleDefinition)
        {
            return Application.Current;
        }
    }
}
