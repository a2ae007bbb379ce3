// Stand-in for the LightSwitch server runtime (Microsoft.LightSwitch): the server application, made through the
// app's own MEF exports (IServerApplicationFactory, IModuleFactory), its contexts, its user and its permissions.
// Own code, written from what the app's classes call.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Web;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Security;
using Microsoft.LightSwitch.Security.Server;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch
{
    /// <summary>
    /// Lets the app's classes reach their server application through MEF. Composition builds one
    /// container on first use, from the non-dynamic assemblies loaded at that moment that reference
    /// this one. ServerApplicationFactory.Current takes the exported IServerApplicationFactory from
    /// it, and each factory creates its Application once under a lock, with a definition whose
    /// permissions come from the app's static Permissions class. ApplicationPermissions goes
    /// instead through the IModuleFactory export whose ModuleName metadata is
    /// LightSwitchServiceApplication, and Single throws unless there is exactly one. A context
    /// creates its data workspace on first access and disposes it with itself. The user comes from
    /// the current HttpContext, or is anonymous.
    /// </summary>
    public interface IApplication<TDataWorkspace>
    {
    }

    public interface IModule
    {
        IModuleDefinition Definition { get; }
    }

    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }
}

namespace Microsoft.LightSwitch.Model
{
    public interface IModuleDefinition
    {
        ReadOnlyCollection<string> Permissions { get; }
    }

    public interface IServiceApplicationDefinition : IModuleDefinition
    {
    }

    /// <summary>
    /// The app's definition. LightSwitch reads it from the app's model; this stand-in reads the permissions from the
    /// Permissions class that the app's code generation made of that model.
    /// </summary>
    internal sealed class ApplicationDefinition : IServiceApplicationDefinition
    {
        internal ApplicationDefinition(Assembly application)
        {
            this.Permissions = application.GetTypes()
                .Where(t => t.Name == "Permissions" && t.IsAbstract && t.IsSealed)
                .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static))
                .Where(f => f.IsLiteral && f.FieldType == typeof(string))
                .Select(f => (string)f.GetRawConstantValue()).ToList().AsReadOnly();
        }

        public ReadOnlyCollection<string> Permissions { get; private set; }
    }
}

namespace Microsoft.LightSwitch.Threading
{
    public interface IDispatcher
    {
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string moduleName)
        {
            this.ModuleName = moduleName;
        }

        public string ModuleName { get; private set; }
    }

    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }
}

namespace Microsoft.LightSwitch.Server
{
    public interface IServerApplication : IModule
    {
    }

    public interface IServerApplicationContext : IDisposable
    {
    }

    public interface IServerApplicationFactory
    {
        IServerApplication Application { get; }

        IServerApplicationContext CreateContext();
    }

    public abstract class ServerApplicationFactory : IServerApplicationFactory
    {
        private IServerApplication application;

        /// <summary>The app's factory, composed from the app's exports.</summary>
        public static IServerApplicationFactory Current
        {
            get { return Composition.Factory; }
        }

        public IServerApplication Application
        {
            get
            {
                lock (this)
                {
                    return this.application ?? (this.application = this.CreateApplication(Composition.Definition, null));
                }
            }
        }

        protected abstract IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        public abstract IServerApplicationContext CreateContext();
    }

    public abstract class ServerApplication<TDataWorkspace> : IServerApplication, IApplication<TDataWorkspace>
    {
        protected ServerApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher)
        {
            this.Definition = applicationDefinition;
        }

        public IModuleDefinition Definition { get; private set; }

        /// <summary>The signed-in user of the current request.</summary>
        public IUser User
        {
            get { return new ServerUser(HttpContext.Current == null || HttpContext.Current.User == null ? null : HttpContext.Current.User.Identity); }
        }
    }

    public abstract class ServerApplicationContextBase<TApplication, TDataWorkspace> : IServerApplicationContext
        where TDataWorkspace : DataWorkspaceBase, new()
    {
        private TDataWorkspace dataWorkspace;

        public TApplication Application
        {
            get { return (TApplication)ServerApplicationFactory.Current.Application; }
        }

        public TDataWorkspace DataWorkspace
        {
            get { return this.dataWorkspace ?? (this.dataWorkspace = new TDataWorkspace()); }
        }

        public void Dispose()
        {
            if (this.dataWorkspace != null)
            {
                this.dataWorkspace.Dispose();
            }
        }
    }

    /// <summary>The app's exports, from the loaded assemblies that build on this runtime.</summary>
    internal static class Composition
    {
        private static readonly Lazy<CompositionContainer> Container = new Lazy<CompositionContainer>(() =>
        {
            string runtime = typeof(Composition).Assembly.GetName().Name;
            return new CompositionContainer(new AggregateCatalog(AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic && a.GetReferencedAssemblies().Any(r => r.Name == runtime))
                .Select(a => new AssemblyCatalog(a))));
        });

        private static readonly Lazy<IServiceApplicationDefinition> definition = new Lazy<IServiceApplicationDefinition>(
            () => new ApplicationDefinition(Factory.GetType().Assembly));

        internal static IServerApplicationFactory Factory
        {
            get { return Container.Value.GetExportedValue<IServerApplicationFactory>(); }
        }

        internal static IServiceApplicationDefinition Definition
        {
            get { return definition.Value; }
        }

        /// <summary>The server application as its module factory gives it.</summary>
        internal static IModule Module
        {
            get
            {
                return Container.Value.GetExports<IModuleFactory, IDictionary<string, object>>()
                    .Single(e => "LightSwitchServiceApplication".Equals(e.Metadata["ModuleName"]))
                    .Value.GetModule(Definition);
            }
        }
    }
}

namespace Microsoft.LightSwitch.Security
{
    public interface IUser : IIdentity
    {
    }

    public static class ApplicationPermissions
    {
        public static ReadOnlyCollection<string> AllPermissions
        {
            get { return Microsoft.LightSwitch.Server.Composition.Module.Definition.Permissions; }
        }
    }
}

namespace Microsoft.LightSwitch.Security.Server
{
    /// <summary>The user of a request: the ASP.NET user, or anonymous (no name, not authenticated).</summary>
    public sealed class ServerUser : IUser
    {
        private readonly IIdentity identity;

        public ServerUser(IIdentity identity)
        {
            this.identity = identity;
        }

        public string Name
        {
            get { return this.identity == null ? "" : this.identity.Name; }
        }

        public bool IsAuthenticated
        {
            get { return this.identity != null && this.identity.IsAuthenticated; }
        }

        public string AuthenticationType
        {
            get { return this.identity == null ? "" : this.identity.AuthenticationType; }
        }
    }
}
