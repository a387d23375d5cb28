/*
 * The one place where commands, proxies and mediators are registered by name. SendNotification
 * builds a Notification and NotifyObservers hands it to the command registered under its name (a
 * fresh instance per notification) and then to every mediator that listed the name, in the order
 * they were registered. AppFacade installs itself as the shared instance in m_instance.
 */
using System;
using System.Collections.Generic;

namespace PureMVC
{
    public class Facade
    {
        protected static Facade m_instance;

        private Dictionary<string, Type> m_commandMap = new Dictionary<string, Type>();
        private Dictionary<string, IProxy> m_proxyMap = new Dictionary<string, IProxy>();
        private Dictionary<string, IMediator> m_mediatorMap = new Dictionary<string, IMediator>();
        private Dictionary<string, List<IMediator>> m_observerMap = new Dictionary<string, List<IMediator>>();

        public static Facade Instance
        {
            get { return m_instance; }
        }

        #region Command

        /// <summary>
        /// A later registration under the same name replaces the earlier command type.
        /// </summary>
        public void RegisterCommand(string notificationName, Type commandType)
        {
            m_commandMap[notificationName] = commandType;
        }

        public void RemoveCommand(string notificationName)
        {
            m_commandMap.Remove(notificationName);
        }

        public bool HasCommand(string notificationName)
        {
            return m_commandMap.ContainsKey(notificationName);
        }

        #endregion

        #region Proxy

        public void RegisterProxy(IProxy proxy)
        {
            m_proxyMap[proxy.ProxyName] = proxy;
            proxy.OnRegister();
        }

        /// <summary>
        /// Null when no proxy is registered under the name.
        /// </summary>
        public IProxy RetrieveProxy(string proxyName)
        {
            IProxy proxy;
            m_proxyMap.TryGetValue(proxyName, out proxy);
            return proxy;
        }

        public IProxy RemoveProxy(string proxyName)
        {
            IProxy proxy = RetrieveProxy(proxyName);
            if (proxy != null)
            {
                m_proxyMap.Remove(proxyName);
                proxy.OnRemove();
            }
            return proxy;
        }

        public bool HasProxy(string proxyName)
        {
            return m_proxyMap.ContainsKey(proxyName);
        }

        #endregion

        #region Mediator

        /// <summary>
        /// A second mediator under a name already registered is ignored. The interests are read
        /// once, here.
        /// </summary>
        public void RegisterMediator(IMediator mediator)
        {
            if (m_mediatorMap.ContainsKey(mediator.MediatorName))
                return;
            m_mediatorMap[mediator.MediatorName] = mediator;
            IList<string> interests = mediator.ListNotificationInterests();
            if (interests != null)
            {
                foreach (string name in interests)
                {
                    List<IMediator> observers;
                    if (!m_observerMap.TryGetValue(name, out observers))
                        m_observerMap[name] = observers = new List<IMediator>();
                    observers.Add(mediator);
                }
            }
            mediator.OnRegister();
        }

        public IMediator RetrieveMediator(string mediatorName)
        {
            IMediator mediator;
            m_mediatorMap.TryGetValue(mediatorName, out mediator);
            return mediator;
        }

        public IMediator RemoveMediator(string mediatorName)
        {
            IMediator mediator = RetrieveMediator(mediatorName);
            if (mediator != null)
            {
                foreach (List<IMediator> observers in m_observerMap.Values)
                    observers.Remove(mediator);
                m_mediatorMap.Remove(mediatorName);
                mediator.OnRemove();
            }
            return mediator;
        }

        public bool HasMediator(string mediatorName)
        {
            return m_mediatorMap.ContainsKey(mediatorName);
        }

        #endregion

        #region Notification

        public void SendNotification(string notificationName, object body = null, string type = null)
        {
            NotifyObservers(new Notification(notificationName, body, type));
        }

        /// <summary>
        /// Mediators are taken from a copy of the list, so one may register or remove others while
        /// it handles the notification.
        /// </summary>
        public void NotifyObservers(INotification notification)
        {
            Type commandType;
            if (m_commandMap.TryGetValue(notification.Name, out commandType))
            {
                ICommand command = Activator.CreateInstance(commandType) as ICommand;
                if (command != null)
                    command.Execute(notification);
            }
            List<IMediator> observers;
            if (m_observerMap.TryGetValue(notification.Name, out observers))
            {
                foreach (IMediator mediator in observers.ToArray())
                    mediator.HandleNotification(notification);
            }
        }

        #endregion
    }
}
