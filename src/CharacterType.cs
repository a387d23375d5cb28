/// <summary>
/// 服务端传的世界实体类型
/// </summary>
public static class CharacterType
{
    /// <summary>
    /// Values 1 to 26 are types sent by the server; the client's own types start at 1001, which
    /// keeps the two ranges apart.
    /// </summary>
    public const int Player = 1;
    public const int PET = 2;
    public const int Monster = 3;
    public const int Npc = 4;
    public const int COLLECT = 5;
    public const int ROBOT = 6;
    public const int MODEL_DUMMY = 7;
    public const int FIGHT_ROBOT = 8;
    public const int SCRIMMAGE_ROBOT = 9;
    public const int AOE_SUMMON = 10;
    public const int FIGHT_SOUL = 11;
    public const int BUFF = 12;
    public const int TOMBSTONE = 13;
    public const int DUMMY = 14;
    public const int MODEL_NPC = 15;
    public const int AOE_THROW = 16;
    public const int NEUTRAL_MONSTER_1 = 17;
    public const int NEUTRAL_MONSTER_2 = 18;
    public const int TREASURE_BOX = 19;
    public const int POWDER_BARREL = 20;
    public const int FORT = 21;
    public const int TOWER = 22;
    public const int TRANSFORMER = 23;
    public const int CRYSTAL = 24;
    public const int DUMMY_PET = 25;
    public const int ELF = 26;

    /// <summary>
    /// 客户端自定义的世界实体类型
    /// </summary>
    // 装备碎片对象
    public const int EquipSpriteCard = 1001;
    //客户端宠物
    public const int Pet_Client = 1002;
    //客户端采集Npc
    public const int Npc_Collect = 1003;
    // 跳转位置的NPC
    public const int Jump_Pos = 1004;
    //入口NPC
    public const int Entrance = 1005;
    //掉落物等级模型
    public const int Drop_Item_Model_Client = 1006;
    //客户端npc 没有任务 和弹窗 
    public const int Npc_Client = 1007;
    //客户端npc动物,不播站
    public const int Npc_Animal_Client = 1008;
    //墓碑
    public const int TombsStone_World_Boss = 1009;
    //墓碑
    public const int TombsStone_Boss_City = 1010;
    public const int Client_Fight_Robot = 1011;
    public const int Client_Npc_Physic = 1012;
    public const int TombsStone_Boss_Home = 1013;

    /// <summary>
    /// The names ThingsContainer sorts characters by take the type that CCharacterUtil builds (or
    /// the client type named) for the class they get: players 1, the area 10, the NPC roles 4, 7
    /// and 15 (NpcCharacter), the type-12 buff object, the type-16 bomb, the fort 21, type 23 read
    /// for transform_state, the trap the hero sets off with a TouchPowderBarrel (20), the
    /// collecting NPC 1003 (ResourceCharacter), the decoy pet 25 (no target, like pets), the
    /// tombstones 13, 1009, 1010 and 1013, and the client pet, jump point, entrance, drop model
    /// and physic NPC. Exp and the monster camp and drop names stand for no type a builder makes:
    /// they are client types of their own.
    /// </summary>
    public const int Hero = Player;
    public const int otherPlayer = Player;
    public const int Aoe = AOE_SUMMON;
    public const int NpcPeople = Npc;
    public const int Bufferline = BUFF;
    public const int BombCharacter = AOE_THROW;
    public const int Fort = FORT;
    public const int AnimalMonster = TRANSFORMER;
    public const int Pet = Pet_Client;
    public const int JumpPos = Jump_Pos;
    public const int Portal = Entrance;
    public const int ClientDropItem = Drop_Item_Model_Client;
    public const int NpcPhysic = Client_Npc_Physic;
    public const int NpcMonster = MODEL_DUMMY;
    public const int NpcBuilding = MODEL_NPC;
    public const int Trap = POWDER_BARREL;
    public const int Resource = Npc_Collect;
    public const int Exp = 2005;
    public const int Decoy = DUMMY_PET;
    public const int MonsterCamp = 2007;
    public const int ClientMonsterCamp = 2008;
    public const int ClientMonsterDropUid = 2009;
    public const int ClientDropedItemOnDead = TOMBSTONE;
    public const int ClientDropedItemOnTaskMonsterDead = TombsStone_World_Boss;
    public const int ClientLastAttackPlayerOnDead = TombsStone_Boss_City;
    public const int ClientLastAttackPlayerOnTaskMonsterDead = TombsStone_Boss_Home;

    /// <summary>
    /// True only for 6, 8 and 9, so Client_Fight_Robot (1011) is not counted.
    /// </summary>
    public static bool IsRobotType(int t)
    {
        return t == ROBOT || t == FIGHT_ROBOT || t == SCRIMMAGE_ROBOT;
    }

    /// <summary>
    /// Counts server pets (2), fight souls (11), elves (26) and client pets (1002); DUMMY_PET (25)
    /// returns false.
    /// </summary>
    public static bool IsPetType(int t)
    {
        return t == Pet_Client || t == PET || t == FIGHT_SOUL || t == ELF;
    }
}


public class SexType
{
    public const int NAN = 1;
    public const int NV = 0;

}

//采集状态
public class CollectState
{
    public const int START = 20;
    public const int INTERRUP = 21;
    public const int FINISH = 22;
}
