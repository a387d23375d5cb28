/*
 * A named message sent through the facade, with an optional body and type string.
 */
namespace PureMVC
{
    public interface INotification
    {
        string Name { get; }
        object Body { get; set; }
        string Type { get; set; }
    }
}
