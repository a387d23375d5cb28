/*
 * Builds messages from several event and squad modules, sends each through a protobuf write and
 * read, and checks that nested lists, unsigned counts, strings, floats and bools come back as set.
 * Trip is the one shared step: every test builds a message, often several levels deep, passes it
 * through Trip and asserts on the copy it returns. The tests share no state, and the order of the
 * asserts doesn't matter.
 */
using System.IO;
using Xunit;

// Event configs, records and requests through ProtoBuf.Serializer, as ProtoTests reads
// them: a field that had no member tag came back at 0 or empty.
public class EventConfigProtoTests
{
    /// <summary>
    /// Writes the message into a new memory stream and reads it back as a new object of the same
    /// type, so the asserts check what was read, not the object that was built.
    /// </summary>
    static T Trip<T>(T message)
    {
        MemoryStream ms = new MemoryStream();
        ProtoBuf.Serializer.Serialize(ms, message);
        // The write leaves the position at the end of the stream, and Deserialize reads from the
        // current position. Without this rewind it would find no bytes and return a message with
        // no fields set.
        ms.Position = 0;
        return ProtoBuf.Serializer.Deserialize<T>(ms);
    }

    [Fact]
    public void TheAutoChooseRequestKeepsEachPreferencesPriority()
    {
        var req = new fateMirrorNew.autoChooseAddAttr();
        // The priorities are added as 2, then 1. The same order coming back shows that the
        // repeated field keeps the order it was written in and isn't sorted.
        req.fateMirrorNewPreference.Add(new fateMirrorNew.autoChooseAddAttr.PreferenceData { priority = 2, attrID = 11 });
        req.fateMirrorNewPreference.Add(new fateMirrorNew.autoChooseAddAttr.PreferenceData { priority = 1, attrID = 12 });
        var back = Trip(req);
        Assert.Equal(2u, back.fateMirrorNewPreference[0].priority);
        Assert.Equal(1u, back.fateMirrorNewPreference[1].priority);
    }

    [Fact]
    public void EventConfigsAndClaimRecordsKeepTheirDaysCountsCostsAndBalls()
    {
        // One item is added to several lists of different messages. Each message is written on its
        // own, so each list gets its own copy of the typeID 1001 and count 5.
        var item = new role.SimpleItem { typeID = 1001, count = 5 };

        var recharge = new dailyRechargeOsp.RoleData();
        recharge.dayCountByIndex.Add(new dailyRechargeOsp.RoleData.DayCountData { index = 1, dayCount = 3 });
        recharge.dayAwardsGetRecord.Add(new dailyRechargeOsp.RoleData.DayAwardsGetData { lastGetTime = 1700000000, getDayCount = 2, index = 1 });
        recharge = Trip(recharge);
        Assert.Equal(3u, recharge.dayCountByIndex[0].dayCount);
        // The u suffixes show that these fields are unsigned. 1700000000 is below the uint limit
        // of 4294967295, so the value comes back whole.
        Assert.Equal(1700000000u, recharge.dayAwardsGetRecord[0].lastGetTime);
        Assert.Equal(2u, recharge.dayAwardsGetRecord[0].getDayCount);

        var fund = new daLoginFund.Cfg();
        fund.funds.Add(new daLoginFund.Cfg.fundData());
        fund.funds[0].awardData.Add(new daLoginFund.Cfg.fundData.fundAwardData { loginDay = 7 });
        Assert.Equal(7u, Trip(fund).funds[0].awardData[0].loginDay);

        var make = new daHolidayMake.Config();
        make.formulaCfg.Add(new daHolidayMake.Config.FormulaInfo { limitCount = 4, tips = "mix" });
        make.formulaCfg[0].matList.Add(item);
        make.unlockAwardCfg.Add(new daHolidayMake.Config.UnlockAwardInfo { unlockCount = 6 });
        make = Trip(make);
        // Assert.Single checks that the list holds exactly one entry and returns it, so one line
        // tests both the count and the typeID.
        Assert.Equal(1001u, Assert.Single(make.formulaCfg[0].matList).typeID);
        Assert.Equal(4u, make.formulaCfg[0].limitCount);
        Assert.Equal("mix", make.formulaCfg[0].tips);
        Assert.Equal(6u, make.unlockAwardCfg[0].unlockCount);

        var explore = new daTimeSpaceExplore.Config();
        explore.mallCfg.Add(new daTimeSpaceExplore.Config.MallData { id = 1 });
        explore.mallCfg[0].cost.Add(item);
        explore.rankCfg.Add(new daTimeSpaceExplore.Config.RankData { minFloor = 2, maxFloor = 9, rankingType = 1, groundName = "sand" });
        explore.floorCfg.Add(new daTimeSpaceExplore.Config.FloorData { floor = 1, decRate = 0.5f });
        explore.floorCfg[0].firstAwards.Add(item);
        explore = Trip(explore);
        Assert.Equal(5u, Assert.Single(explore.mallCfg[0].cost).count);
        Assert.Equal(9u, explore.rankCfg[0].maxFloor);
        Assert.Equal("sand", explore.rankCfg[0].groundName);
        // 0.5 is exact in binary floating point, so an exact comparison without a tolerance holds
        // after the trip.
        Assert.Equal(0.5f, explore.floorCfg[0].decRate);
        Assert.Equal(1001u, Assert.Single(explore.floorCfg[0].firstAwards).typeID);
        // The nested score type is a message of its own, so it can be passed through Trip
        // directly.
        Assert.Equal(3u, Trip(new daTimeSpaceExplore.Config.FloorData.RateScoreData { star = 3, score = 90 }).star);

        var shop = new starTreasure.getListRet();
        shop.starTreasureInfoList.Add(new starTreasure.getListRet.starTreasureInfo());
        // Awards is set to an empty message but never checked; only cost is asserted below.
        shop.starTreasureInfoList[0].giftList.Add(new starTreasure.getListRet.starTreasureInfo.GiftInfo { awards = new starTreasure.proAwards() });
        shop.starTreasureInfoList[0].giftList[0].cost.Add(item);
        Assert.Equal(1001u, Assert.Single(Trip(shop).starTreasureInfoList[0].giftList[0].cost).typeID);

        var gifts = new limitedTimeGift.GetListRet();
        gifts.limitedTimeGiftListInfoList.Add(new limitedTimeGift.GetListRet.LimitedTimeGiftListInfo { girlSpriteName = "girl" });
        gifts.awardsList.Add(new limitedTimeGift.GetListRet.LimitedTimeGiftAwardsInfo { giftID = 1, maxRecharge = 60, showPercentSpr = "p" });
        gifts.awardsList[0].giftAwards.Add(item);
        gifts = Trip(gifts);
        Assert.Equal("girl", gifts.limitedTimeGiftListInfoList[0].girlSpriteName);
        Assert.Equal(60u, gifts.awardsList[0].maxRecharge);
        Assert.Equal(1001u, Assert.Single(gifts.awardsList[0].giftAwards).typeID);

        var tip = new limitDaily.OpenTip();
        tip.activities.Add(new limitDaily.OpenTip.ActivityTip { id = 1, stage = 2, updateTime = 1700000000 });
        Assert.Equal(1700000000u, Trip(tip).activities[0].updateTime);

        var quick = new horoscope.QuickGenerateRet();
        quick.results.Add(new horoscope.QuickGenerateRet.oneResult());
        quick.results[0].balls.AddRange(new[] { true, false, true });
        // A repeated bool field keeps both the order and the value of each entry.
        Assert.Equal(new[] { true, false, true }, Trip(quick).results[0].balls);
    }

    [Fact]
    public void FactionSupplyTiersAndRecordsKeepTheirCountsAwardsAndNames()
    {
        var cfg = new factionSupplyOsp.Config { recharge = 60 };
        cfg.awardsCfg.Add(new factionSupplyOsp.Config.AwardsData { chargeCount = 5, awardCount = 2 });
        cfg.awardsCfg[0].freeAward.Add(new role.SimpleItem { typeID = 1001, count = 5 });
        var tier = Assert.Single(Trip(cfg).awardsCfg);
        Assert.Equal(5u, tier.chargeCount);
        Assert.Equal(2u, tier.awardCount);
        Assert.Equal(1001u, Assert.Single(tier.freeAward).typeID);

        var data = new factionSupplyOsp.roleData();
        data.factionAwardRecord.Add(new factionSupplyOsp.roleData.RecordData { chargeCount = 5 });
        // The record holds a list of strings, and the one name comes back as the single entry.
        data.factionAwardRecord[0].awardRecord.Add("Ann");
        Assert.Equal("Ann", Assert.Single(Trip(data).factionAwardRecord[0].awardRecord));
    }

    [Fact]
    public void SquadEntriesAndTheirRepliesKeepMasterLoanAndPets()
    {
        var req = new fateMirror.ConfirmSquad { groupType = 1 };
        // The ids are all different (7, 8 and 3), so a field read into the wrong member would show
        // up as a wrong value in the checks below.
        req.arrayInfos.Add(new fateMirror.ConfirmSquad.ArrayInfo { isLoan = true, index = 2, masterID = 7, realID = 8, petArrayType = 3 });
        var entry = Assert.Single(Trip(req).arrayInfos);
        Assert.Equal(7u, entry.masterID);
        Assert.True(entry.isLoan);
        Assert.Equal(8u, entry.realID);
        Assert.Equal(3u, entry.petArrayType);

        var ret = new fateMirror.ConfirmSquadRet { groupType = 1 };
        // The pet and its equipment are both role.Item but carry different type ids (60001 and
        // 70001). That shows each one came back in its own field.
        ret.sendArrayInfos.Add(new fateMirror.ConfirmSquadRet.SendArrayInfo { index = 2, isLoan = true, masterID = 7, petData = new role.Item { m_id = 5, m_typeID = 60001 } });
        ret.sendArrayInfos[0].petEquipData.Add(new role.Item { m_id = 6, m_typeID = 70001 });
        var sent = Assert.Single(Trip(ret).sendArrayInfos);
        Assert.Equal(7u, sent.masterID);
        Assert.True(sent.isLoan);
        Assert.Equal(60001u, sent.petData.m_typeID);
        Assert.Equal(70001u, Assert.Single(sent.petEquipData).m_typeID);
    }
}
