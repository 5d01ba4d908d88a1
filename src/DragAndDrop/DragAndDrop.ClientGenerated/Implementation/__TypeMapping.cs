namespace LightSwitchApplication.Implementation
{
    using System;
    
    
    /// <summary>
    /// The exported type mapping provider.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.ITypeMappingProvider))]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
    public class __TypeMapping : Microsoft.LightSwitch.Internal.ITypeMappingProvider
    {
        Type Microsoft.LightSwitch.Internal.ITypeMappingProvider.GetImplementationType(Type definitionType)
        {
            return null;
        }
    }
}
