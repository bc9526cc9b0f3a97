// Stand-in for the Visual Studio shell, the host that loads the add-on's package: AsyncPackage with
// what the package calls, and the shell's own part, which loads a package and runs its commands.
using System;
using System.ComponentModel.Design;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.VisualStudio.Shell
{
    public class ServiceProgressData
    {
    }

    public abstract class AsyncPackage
    {
        private IServiceProvider m_services;

        protected virtual Task InitializeAsync(CancellationToken cancellationToken, IProgress<ServiceProgressData> progress)
        {
            return Task.CompletedTask;
        }

        public Task<object> GetServiceAsync(Type serviceType)
        {
            return Task.FromResult(m_services.GetService(serviceType));
        }

        internal Task LoadAsync(IServiceProvider services)
        {
            m_services = services;
            return InitializeAsync(CancellationToken.None, null);
        }
    }

    /// <summary>The shell: the packages it loads add their commands to its menu command service.</summary>
    public class VsShell
    {
        private readonly ServiceContainer m_services = new ServiceContainer();
        private readonly MenuCommandService m_commands;

        public VsShell()
        {
            m_commands = new MenuCommandService(m_services);
            m_services.AddService(typeof(IMenuCommandService), m_commands);
        }

        public void LoadPackage(AsyncPackage package)
        {
            package.LoadAsync(m_services).Wait();
        }

        /// <summary>Runs a command as a click on its menu item does; false when no package added it.</summary>
        public bool RunCommand(Guid commandSet, uint nCmdId)
        {
            return m_commands.GlobalInvoke(new CommandID(commandSet, (int)nCmdId));
        }
    }
}
