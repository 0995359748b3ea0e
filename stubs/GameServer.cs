// Plain stand-in for the game's server: it accepts every request and replies at once.
public static class GameServer
{
    public static void Request(int messageId, System.Action<bool> onReply) { onReply(true); }
}
