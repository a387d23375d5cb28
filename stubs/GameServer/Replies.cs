// Stands in for the game server's answers to the client's map requests: each is the message that the
// client's handler (MainCityModuleProxy) reads under the reply id, built from the request's own
// values, for the player of the connection, and saying "accepted" (returnCode 0).
using map;
using ProtoBuf;

// What the server holds for one connection: the id of its player's hero, as its move and skill
// requests name it (a stop or a cancel names none), and its hit points.
public class Player
{
    public uint id;
    public double hp = 1000;
}

// The map requests that the scripts send (data/lua/Map.lua): enter a map at a point, facing angle
// (server radians); jump from a jump point of the current map.
[ProtoContract]
public class EnterMapReq
{
    [ProtoMember(1)] public uint mapID;
    [ProtoMember(2)] public role.Position pos;
    [ProtoMember(3, DataFormat = DataFormat.FixedSize)] public float angle;
}

[ProtoContract]
public class JumpReq
{
    [ProtoMember(1)] public uint id;
}

public static class Replies
{
    // Request id -> the id the client listens on for its answer (OpCode pairs and ControlUIProxy's
    // 3450/3455), and the answer built from the request.
    static readonly Dictionary<ushort, (ushort id, Func<Player, Stream, object> answer)> pairs = new()
    {
        // MSG_CG_COMMON_OP -> MSG_GC_COMMON_OP: the operation done, as asked.
        [1101] = (1102, (p, s) => Serializer.Deserialize<CommonOP>(s)),
        // MSG_CS_MAP_MOVE_REQ -> MSG_GC_MAP_MOVE_NTF: the hero goes from where it stands to its path's end.
        [2005] = (2006, (p, s) => Move(p, Serializer.Deserialize<MoveReq>(s))),
        // MSG_CS_MAP_STOP_RUN_NEW -> MSG_GC_MAP_STOP_RUN_NTF: the hero stops where it says.
        [2007] = (2008, (p, s) => new StopRunNtf { playerID = p.id, pos = Serializer.Deserialize<StopRunNew>(s).pos }),
        // ReleaseSkillNewReq -> MSG_GC_MAP_RELEASE_SKILL_NEW_NTF: the skill cast as asked.
        [3450] = (3451, (p, s) => Release(p, Serializer.Deserialize<ReleaseSkillNewReq>(s))),
        // CancelSkillReq -> MSG_GC_MAP_CANCEL_SKILL_NTF: the running skill stopped.
        [3455] = (3456, (p, s) => new CancelSkillNtf { playerID = p.id }),
        // EnterMapReq -> MSG_GC_MAP_SELF_ENTER: the hero enters the map where it asks.
        [2000] = (2001, (p, s) => Enter(p, Serializer.Deserialize<EnterMapReq>(s))),
        // JumpReq -> MSG_GC_MAP_JUMP_NTF: the hero jumps from the point it names.
        [2022] = (2015, (p, s) => new JumpNtf { playerID = p.id, id = Serializer.Deserialize<JumpReq>(s).id }),
    };

    // The reply id and payload for a request; an id with no pair comes back under itself with its
    // own payload.
    public static (ushort id, byte[] body) Answer(Player player, ushort id, byte[] body)
    {
        if (!pairs.TryGetValue(id, out var pair)) return (id, body);
        var m = new MemoryStream();
        Serializer.NonGeneric.Serialize(m, pair.answer(player, new MemoryStream(body)));
        return (pair.id, m.ToArray());
    }

    public static SelfEnter Enter(Player p, EnterMapReq req)
    {
        return new SelfEnter { pos = req.pos, angle = req.angle, hp = p.hp, mapID = req.mapID, mapGID = 1 };
    }

    static MoveNtf Move(Player p, MoveReq req)
    {
        p.id = req.playerID;
        return new MoveNtf { playerID = p.id, moveStatus = req.moveStatus, fromPos = req.pos, endPos = req.path.Count > 0 ? req.path[^1] : req.pos };
    }

    // Played at its normal rate (1) with the skill's own act (playID 0); a caster that moves ends on
    // the target point, or where it stands when there is none.
    static ReleaseSkillNewNtf Release(Player p, ReleaseSkillNewReq req)
    {
        p.id = req.playerID;
        return new ReleaseSkillNewNtf
        {
            playerID = p.id, skillTypeID = req.skillTypeID, targetID = req.targetID, targetPos = req.targetPos,
            movePos = req.targetPos ?? req.pos, targetAngle = req.targetAngle, rate = 1,
        };
    }
}
