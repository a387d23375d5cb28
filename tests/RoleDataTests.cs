using System;
using System.Collections.Generic;
using System.Linq;
using map;
using role;
using UnityEngine;
using Xunit;
using static City;

// Shipped data that server roles read: the bomb's runningMan settings and aoe landingTime,
// the itemPet names and the markers' effect bundle Effect/Marker01, in the main city as the start
// enters it (City, GameServer in SceneCityTests.cs).
[Collection("City")]
public class RoleDataTests
{
    const float Step = 1f / 30f;

    static float Flat(Vector3 a, Vector3 b)
    {
        a.y = b.y = 0;
        return (a - b).magnitude;
    }

    [Fact]
    public void ABombTheHeroThrowsFliesItsTwoArcsLandsOnTheTargetAndCountsDown()
    {
        MainCityModule city = City.Enter();
        GameServer server = City.Server();
        HeroCharacter hero = MainCityModule.GetHero();
        Vector3 target = hero.transform.position + hero.transform.forward * 6;
        var errors = new List<string>();
        Application.LogCallback log = (msg, stack, type) => { if (type == LogType.Error || type == LogType.Exception) errors.Add(msg); };
        Application.logMessageReceived += log;
        try
        {
            // Thrown at the start of a server second (the clock the bomb reads has whole seconds):
            // it lands 2 s later (aoe 4010001's landingTime) and blows up 1 s after that.
            double second = LuaConfigHelp.GetServerTime();
            while (LuaConfigHelp.GetServerTime() == second) System.Threading.Thread.Sleep(5);
            ulong now = (ulong)(LuaConfigHelp.GetServerTime() * 1000);
            ThinRole role = new ThinRole { id = 5401, objectType = 16, typeID = 4010001, masterID = hero.info.id, level = 1, releaseTime = now, landingTime = now + 2000, explodeTime = now + 3000 };
            role.pos = new Position { x = target.x, y = target.z };
            server.Send(OpCode.MSG_GC_MAP_ENTER_NTF, new EnterNtf { player = role });
            Assert.True(Frames(() => city.thingsContainer.GetCharacter(5401) != null));
            BombCharacter bomb = Assert.IsType<BombCharacter>(city.thingsContainer.GetCharacter(5401));
            Assert.Equal("Skill01", bomb.bombEffect.prefabName);

            // The first arc takes 60% of the 2 s (0.033 s a frame), then the warnings show on the target.
            int frames = 0;
            while (bomb.staticWarningEffect == null && frames < 120) { EngineLoop.Frame(Step); frames++; }
            Assert.InRange(frames, 34, 40);
            Assert.True(Flat(target, bomb.staticWarningEffect.transform.position) < 0.01f);
            Assert.True(Flat(target, bomb.bombEffect.transform.position) > 0.5f);
            // The second arc lands it there, and the countdown runs to the blast (EffectInfo 4000117, placed on the target).
            Assert.True(Frames(() => Flat(target, bomb.bombEffect.transform.position) < 0.01f, 40));
            Assert.True(Frames(() => UnityEngine.Object.FindObjectsOfType<EffectThing>().Any(e => e.maxLifeTime == 2 && Flat(target, e.transform.position) < 0.01f), 60));
            Assert.Empty(errors);
        }
        finally
        {
            Application.logMessageReceived -= log;
            server.Send(OpCode.MSG_GC_MAP_QUIT_NTF, new QuitNtf { playerID = 5401 });
            Assert.True(Frames(() => city.thingsContainer.GetCharacter(5401) == null));
        }
    }

    [Fact]
    public void APetASkillCallsBesideAnotherPlayerShowsItsName()
    {
        MainCityModule city = City.Enter();
        GameServer server = City.Server();
        Vector3 at = MainCityModule.GetHero().transform.position;
        ThinRole player = new ThinRole { id = 5402, objectType = 1, typeID = 1, pro = 1, hp = 100, maxHp = 100, name = System.Text.Encoding.UTF8.GetBytes("Other") };
        player.pos = new Position { x = at.x + 4, y = at.z };
        server.Send(OpCode.MSG_GC_MAP_ENTER_NTF, new EnterNtf { player = player });
        PetClientCharacter pet = null;
        try
        {
            Assert.True(Frames(() => city.thingsContainer.GetCharacter(5402) != null));
            // Its skill calls pet item 40010001 to the target.
            server.Send(OpCode.MSG_GC_MAP_RELEASE_SKILL_NEW_NTF, new ReleaseSkillNewNtf { playerID = 5402, skillTypeID = 201000001, petTypeID = 40010001, rate = 1, targetPos = new Position { x = at.x + 8, y = at.z } });
            Assert.True(Frames(() => (pet = UnityEngine.Object.FindObjectsOfType<PetClientCharacter>().FirstOrDefault(p => ((CCharacterInfo_Fight)p.info).masterId == 5402)) != null));
            Assert.Equal("Wolf", pet.info.name);
            Assert.Equal(8, pet.info.heroTmpId);
        }
        finally
        {
            if (pet != null) city.thingsContainer.DelCharacter(pet.info.id);
            server.Send(OpCode.MSG_GC_MAP_QUIT_NTF, new QuitNtf { playerID = 5402 });
            Assert.True(Frames(() => city.thingsContainer.GetCharacter(5402) == null));
        }
    }

    [Fact]
    public void TheMapsMarkersAndABuffObjectShowTheMarkerEffect()
    {
        MainCityModule city = City.Enter();
        GameServer server = City.Server();
        Vector3 at = MainCityModule.GetHero().transform.position;
        ThinRole role = new ThinRole { id = 5403, objectType = 12, typeID = 1230000001, hp = 10, maxHp = 10 };
        role.pos = new Position { x = at.x - 6, y = at.z };
        server.Send(OpCode.MSG_GC_MAP_ENTER_NTF, new EnterNtf { player = role });
        try
        {
            Assert.True(Frames(() => city.thingsContainer.GetCharacter(5403) != null));
            // Map 10000's jump point 1 and entrance 1, and the buff object: template 9, model Marker01.
            EffectThing[] markers =
            {
                UnityEngine.Object.FindObjectsOfType<JumpPosCharacter>().Single().effect,
                UnityEngine.Object.FindObjectsOfType<PortalCharacter>().Single().effect,
                ((BuffCharacter)city.thingsContainer.GetCharacter(5403)).effect,
            };
            Assert.True(Frames(() => markers.All(e => e != null && e.isLoaded)));
            foreach (EffectThing e in markers)
            {
                Assert.Equal("Effect/Marker01.unity3d", e.bundleName);
                Assert.NotNull(e.transform.Find("Marker01(Clone)"));
            }
        }
        finally
        {
            server.Send(OpCode.MSG_GC_MAP_QUIT_NTF, new QuitNtf { playerID = 5403 });
            Assert.True(Frames(() => city.thingsContainer.GetCharacter(5403) == null));
        }
    }
}
