/*
 * A command that the facade creates and runs for each notification name it is registered under.
 */
namespace PureMVC
{
    public interface ICommand
    {
        void Execute(INotification notification);
    }
}
