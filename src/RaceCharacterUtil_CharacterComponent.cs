/*
 * Gives Lua scripts one static entry point for the race mode's characters. Every method forwards
 * its arguments unchanged to the shared CharacterComponent.Instance and returns whatever that
 * returns, so creation, tips, area setup and clearing all act on that one component's state. The
 * constants mark disjoint integer id bands for main racers, monsters, pets and main-play
 * characters, and the generated wrapper publishes them to Lua under the same names.
 */
using UnityEngine;
using BeUtilities;
using LuaInterface;
                           
public partial class RaceCharacterUtil
{
    /// <summary>
    /// The bands do not touch: 1500000 up to 2000000, 3000000 up to 4000000 and 5000000 up to
    /// 6000000 lie in no band.
    /// </summary>
    public const int MainRaceIdStart = 1000000;
    public const int MainRaceIdEnd = 1500000;
    public const int MonsterIdStart = 2000000;
    public const int MonsterIdEnd = 3000000;
    public const int PetIdStart = 4000000;
    public const int PetIdEnd = 5000000;
    public const int MainPlayIdStart = 6000000;
    public const int MainPlayIdEnd = 6500000;
    /// <summary>
    /// The parent parameter defaults to null, and the Lua wrapper passes it only when the script
    /// supplies a third argument.
    /// </summary>
    public static CCharacterInfo_Fight CreateRaceRole(int _Id, Vector3 _Pos, CCharacterInfo_Fight _parent = null)
    {
        return CharacterComponent.Instance.CreateRaceRole(_Id, _Pos, _parent);
    }

    public static CCharacterInfo_Fight CreateRaceMonster(int _Id, Vector3 _Pos, CCharacterInfo_Fight _parent = null)
    {
        return CharacterComponent.Instance.CreateRaceMonster(_Id, _Pos, _parent);
    }

    /// <summary>
    /// Owner id, pet id and goods id are forwarded in that order, so nothing here catches ids
    /// swapped at the call site.
    /// </summary>
    public static CCharacterInfo_Fight CreatePet(int _ownId, int _Id, int _goodsId, Vector3 _Pos, CCharacterInfo_Fight _parent = null)
    {
        return CharacterComponent.Instance.CreatePet(_ownId, _Id, _goodsId, _Pos, _parent);
    }

    /// <summary>
    /// Passes the fixed key CRaceCharacterWrapper to the string-taking overload of the same name,
    /// so Lua callers cannot choose the key.
    /// </summary>
    public static void OnUpdateUITexture(UITexture _Texture)
    {
        UpdateUITexture("CRaceCharacterWrapper", _Texture);
    }

    /// <summary>
    /// Uses the same fixed key as OnUpdateUITexture, and passes elaspedTime through without
    /// clamping or scaling.
    /// </summary>
    public static void UpdateColor(UITexture _Texture, float elaspedTime)
    {
        UpdateColor("CRaceCharacterWrapper", _Texture, elaspedTime);
    }

    public static DummyCharacter OnCreateHeroNetRole(CCharacterInfo_Fight _data, bool _success)
    {
        return CharacterComponent.Instance.OnCreateHeroNetRole(_data, _success);
    }

    public static CCharacterInfo_Fight_Hero CreateMainHero(Vector3 _Pos)
    {
        return CharacterComponent.Instance.CreateMainHero(_Pos);
    }

    public static DummyCharacter OnCreateNetRole(CCharacterInfo_Fight data)
    {
        return CharacterComponent.Instance.OnCreateNetRole(data);
    }

    public static RaceAutoFightControl OnAddRaceAutoFightControl(DummyCharacter c, LuaTable luaTable)
    {
        return CharacterComponent.Instance.OnAddRaceAutoFightControl(c, luaTable);
    }

    public static void OnSetReCreateMonsterInfo(int _monsterId, int _logicShapeId)
    {
        CharacterComponent.Instance.OnSetReCreateMonsterInfo(_monsterId, _logicShapeId);
    }

    /// <summary>
    /// Forwards the _isEnd flag as is, so the component alone decides how a clear with the flag set
    /// differs from one without it.
    /// </summary>
    public static void OnClearAll(bool _isEnd)
    {
        CharacterComponent.Instance.OnClearAll(_isEnd);
    }

    public static void OnInitRaceMirrorFightDamageTips(GameObject _root, GameObject _character, Vector3 _offset)
    {
        CharacterComponent.Instance.OnInitRaceMirrorFightDamageTips(_root, _character, _offset);
    }

    public static void OnOpenRaceMirrorFightModule()
    {
        CharacterComponent.Instance.OnOpenRaceMirrorFightModule();
    }

    public static void OnCloseRaceMirrorFightModule()
    {
        CharacterComponent.Instance.OnCloseRaceMirrorFightModule();
    }

    public static void OnInitArea(float minRange_x, float maxRange_x, Vector3 offset, float baseWidth, float baseHeight)
    {
        CharacterComponent.Instance.OnInitArea(minRange_x, maxRange_x, offset, baseWidth, baseHeight);
    }

    public static void RecoverAllCoinTip()
    {
        CharacterComponent.Instance.RecoverAllCoinTip();
    }

    public static void OnIsShowTip(bool _is)
    {
        CharacterComponent.Instance.OnIsShowTip(_is);
    }
}
