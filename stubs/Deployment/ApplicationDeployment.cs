// Stand-in for ClickOnce's ApplicationDeployment (System.Deployment.Application), not the real
// thing: ClickOnce does not exist under Mono, whose System.Deployment assembly is empty. A program
// run here is never a ClickOnce install, so it always answers "not network deployed".
namespace System.Deployment.Application
{
    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment()
        {
        }

        /// <summary>
        /// Always false: the program was not installed by ClickOnce.
        /// </summary>
        public static bool IsNetworkDeployed
        {
            get { return false; }
        }
    }
}
