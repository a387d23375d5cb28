using System;
using System.Threading;
using map;
using UnityEngine;
using Xunit;

// Changing maps, map music and jump points in the city the start entered: the
// scripts ask the server (Map.lua), the test's server answers as the game server stand-in does.
[Collection("City")]
public class MapsTests
{
    static bool Frames(Func<bool> until, int n = 900) => City.Frames(until, n);

    static string Music => SoundMixGroup.GetAudioSourceByMixGroupName("BGMusic").clip?.name;

    // The scripts' last request of this id, answered as the game server stand-in answers it.
    static T Answer<T>(GameServer server, ushort id, OpCode reply) where T : class
    {
        T req = null;
        Assert.True(Frames(() => (req = server.Received<T>((OpCode)id)) != null));
        server.Forget();
        server.Send(reply, GameServerCityTests.Answer(MainCityModule.GetHero().info.id, (OpCode)id, req, reply));
        return req;
    }

    // The hero standing in the map once its scene is loaded.
    static HeroCharacter In(int mapId)
    {
        Assert.True(Frames(() => MainCityModule.instance.mapId == mapId && MainCityModule.GetHero() != null && !GameScene.instance.isBusy));
        return MainCityModule.GetHero();
    }

    static GameServer Start(Vector3 at)
    {
        City.Enter();
        GameServer server = City.Server();
        In(10000).transform.position = at;
        server.Forget();
        return server;
    }

    [Fact]
    public void WalkingOntoAnEntranceTakesTheHeroToTheLinkedMapAndItsMusicAndBack()
    {
        GameServer server = Start(new Vector3(26, 0, 10));
        // Entrance 1 of map 10000 stands at (30, 0, 10) and leads to (5, 0, 5) in map 10001.
        MainCityModule.GetHero().GotoPosition(new Vector3(30, 0, 10));
        Assert.Equal(10001u, Answer<EnterMapReq>(server, 2000, OpCode.MSG_GC_MAP_SELF_ENTER).mapID);
        HeroCharacter hero = In(10001);
        Assert.Equal(5f, hero.transform.position.x, 2);
        Assert.Equal(5f, hero.transform.position.z, 2);
        Assert.True(Frames(() => Music == "City02"));

        // Entrance 2 at (2, 0, 2) leads back to (26, 0, 10).
        hero.GotoPosition(new Vector3(2, 0, 2));
        Answer<EnterMapReq>(server, 2000, OpCode.MSG_GC_MAP_SELF_ENTER);
        hero = In(10000);
        Assert.Equal(26f, hero.transform.position.x, 2);
        Assert.Equal(10f, hero.transform.position.z, 2);
        Assert.True(Frames(() => Music == "City01"));
    }

    [Fact]
    public void ARouteToAPointOnAnotherMapEntersThatMapAndWalksOnToThePoint()
    {
        GameServer server = Start(new Vector3(10, 0, 10));
        bool arrived = false;
        SearchPathRobot.ins.SearchPathToMapPoint(10001, new Vector3(9, 0, 8), () => arrived = true);
        // The route asks to enter map 10001 at its enterPos (5, 5), then walks on there.
        EnterMapReq req = Answer<EnterMapReq>(server, 2000, OpCode.MSG_GC_MAP_SELF_ENTER);
        Assert.Equal(10001u, req.mapID);
        Assert.Equal(5f, req.pos.x);
        HeroCharacter hero = In(10001);
        Assert.True(Frames(() => arrived));
        Vector3 left = new Vector3(9, 0, 8) - hero.transform.position;
        left.y = 0;
        Assert.InRange(left.magnitude, 0f, 2.01f); // within the route's end distance, checked as it walks

        // And back to map 10000's enterPos.
        SearchPathRobot.ins.SearchPathToMapPoint(10000, new Vector3(10, 0, 10), null);
        Answer<EnterMapReq>(server, 2000, OpCode.MSG_GC_MAP_SELF_ENTER);
        In(10000);
        Assert.True(Frames(() => !SearchPathRobot.ins.IsAutoMoveUse));
    }

    [Fact]
    public void StandingOnAJumpPointJumpsToItsLanding()
    {
        GameServer server = Start(new Vector3(16, 0, 20));
        HeroCharacter hero = MainCityModule.GetHero();
        // Jump point 1 at (20, 0, 20) lands at (26, 0, 20).
        hero.GotoPosition(new Vector3(20, 0, 20));
        Assert.Equal(1u, Answer<JumpReq>(server, 2022, OpCode.MSG_GC_MAP_JUMP_NTF).id);
        Assert.True(Frames(() => hero.isJumping));
        Assert.True(Frames(() => !hero.isJumping && !hero.skillControl.isRuning));
        Assert.Equal(26f, hero.transform.position.x, 1);
        Assert.Equal(20f, hero.transform.position.z, 1);
    }
}
