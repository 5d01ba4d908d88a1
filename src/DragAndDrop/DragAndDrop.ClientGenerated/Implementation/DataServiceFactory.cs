namespace LightSwitchApplication.Implementation
{
    using System;
    
    
    /// <summary>
    /// The exported client service factory.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.ComponentModel.Composition.ExportAttribute(typeof(Microsoft.LightSwitch.Internal.IDataServiceFactory))]
    [System.ComponentModel.Composition.PartCreationPolicyAttribute(System.ComponentModel.Composition.CreationPolicy.Shared)]
    public class DataServiceFactory : Microsoft.LightSwitch.ClientGenerated.Implementation.DataServiceFactory
    {
        /// <summary>
        /// Creates a new data service instance given its type.
        /// </summary>
        /// <param name="dataServiceType">The data service type.</param>
        /// <returns>The data service instance.</returns>
        protected override Microsoft.LightSwitch.IDataService CreateDataService(Type dataServiceType)
        {
            return base.CreateDataService(dataServiceType);
        }
        
        /// <summary>
        /// Creates a new data service implementation given its instance.
        /// </summary>
        /// <typeparam name="TDataService">The data service implementation type.</typeparam>
        /// <param name="dataService">The data service instance.</param>
        /// <returns>The data service instance to be exported.</returns>
        protected override Microsoft.LightSwitch.Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            return base.CreateDataServiceImplementation<TDataService>(dataService);
        }
    }
}
