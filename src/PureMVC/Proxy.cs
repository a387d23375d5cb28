/*
 * Base of the project's proxies: a named model object held by the facade.
 */
namespace PureMVC
{
    public class Proxy : Notifier, IProxy
    {
        public const string NAME = "Proxy";

        private string m_proxyName;

        public Proxy(string proxyName)
        {
            m_proxyName = proxyName ?? NAME;
        }

        public string ProxyName
        {
            get { return m_proxyName; }
        }

        public virtual void OnRegister()
        {
        }

        public virtual void OnRemove()
        {
        }
    }
}
