// Stands in for the UnityWebSocket package's WebSocket (the socket of WebGL builds): NetWork only holds one.
namespace UnityWebSocket
{
    public class WebSocket
    {
    }
}
