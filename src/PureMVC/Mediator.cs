/*
 * Base of the project's plain mediators: a named view helper with an optional view component.
 * A subclass lists its notification names and handles them.
 */
using System.Collections.Generic;

namespace PureMVC
{
    public class Mediator : Notifier, IMediator
    {
        public const string NAME = "Mediator";

        private string m_mediatorName;

        public Mediator() : this(NAME, null)
        {
        }

        public Mediator(string mediatorName, object viewComponent = null)
        {
            m_mediatorName = mediatorName ?? NAME;
            ViewComponent = viewComponent;
        }

        public virtual string MediatorName
        {
            get { return m_mediatorName; }
        }

        public object ViewComponent { get; set; }

        public virtual IList<string> ListNotificationInterests()
        {
            return new List<string>();
        }

        public virtual void HandleNotification(INotification notification)
        {
        }

        public virtual void OnRegister()
        {
        }

        public virtual void OnRemove()
        {
        }
    }
}
