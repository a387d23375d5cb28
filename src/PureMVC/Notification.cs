/*
 * The plain notification that the facade builds for each SendNotification.
 */
namespace PureMVC
{
    public class Notification : INotification
    {
        private string m_name;

        public Notification(string name, object body = null, string type = null)
        {
            m_name = name;
            Body = body;
            Type = type;
        }

        public string Name
        {
            get { return m_name; }
        }

        public object Body { get; set; }

        public string Type { get; set; }
    }
}
