/*
 * Base of commands, proxies and mediators: sends notifications through the shared facade, which
 * AppFacade installs.
 */
namespace PureMVC
{
    public class Notifier
    {
        protected Facade Facade
        {
            get { return Facade.Instance; }
        }

        public void SendNotification(string notificationName, object body = null, string type = null)
        {
            Facade.SendNotification(notificationName, body, type);
        }
    }
}
