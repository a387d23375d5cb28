/*
 * A model object the facade keeps by name; OnRegister and OnRemove are called as it joins and leaves.
 */
namespace PureMVC
{
    public interface IProxy
    {
        string ProxyName { get; }
        void OnRegister();
        void OnRemove();
    }
}
