namespace LightSwitchApplication.Implementation {
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Framework.Base;
    
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Export(typeof(IModuleFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ModuleFactoryAttribute("LightSwitchServiceApplication")]
    [DebuggerNonUserCode()]
    public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory {
        
        public override IModule GetModule(IModuleDefinition moduleDefinition) {
            return Application.Current;
        }
    }
}
