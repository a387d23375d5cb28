/*
 * A view object the facade keeps by name. It receives, through HandleNotification, the
 * notifications named in ListNotificationInterests at the time it is registered.
 */
using System.Collections.Generic;

namespace PureMVC
{
    public interface IMediator
    {
        string MediatorName { get; }
        object ViewComponent { get; set; }
        IList<string> ListNotificationInterests();
        void HandleNotification(INotification notification);
        void OnRegister();
        void OnRemove();
    }
}
