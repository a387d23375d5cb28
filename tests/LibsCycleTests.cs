/*
 * Checks when the analytics manager starts recording events and which properties it adds to them,
 * and checks that the picture storage manager answers upload and download requests only after an
 * engine frame has run.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ThinkingData.Analytics;
using UnityEngine;
using Xunit;

// Waits for the cycle: the analytics and picture storage managers on their stand-ins.
[Collection("Engine")]
public class LibsCycleTests
{
    [Fact]
    public void ThinkDataManagerRecordsEventsOnlyOnceCreatedWithItsDynamicProperties()
    {
        // isCreate is cleared first, so the event sent before CreateInstrance tests that nothing
        // is recorded until the manager is created.
        ThinkDataManager.isCreate = false;
        ThinkDataManager.SendThinkingAnalyticsEvent("too_early");
        ThinkDataManager.CreateInstrance("mqw-cn");
        // Creating the manager records a first-time "new_device" event by itself.
        Assert.Contains(TDAnalytics.flushed, r => r.name == "new_device" && r.type == "track_first");
        ThinkDataManager.SendThinkingAnalyticsEvent("open_ui", new Dictionary<string, object> { { "ui", "bag" } });
        TDRecord last = TDAnalytics.flushed.Last();
        Assert.Equal("open_ui", last.name);
        Assert.Equal("bag", last.properties["ui"]);
        // The caller never passes main_channel; the manager adds it to the properties of the
        // recorded event.
        Assert.Equal("gm", last.properties["main_channel"]);
        Assert.DoesNotContain(TDAnalytics.flushed, r => r.name == "too_early");
    }

    [Fact]
    public void PictureStorageUploadsAndDownloadsAndReportsAMissingKey()
    {
        string dir = Path.Combine(Path.GetTempPath(), "qcloud-test");
        Directory.CreateDirectory(dir);
        string src = Path.Combine(dir, "up.jpg");
        File.WriteAllBytes(src, new byte[] { 1, 2, 3 });
        QCloudManager.Init("bucket-test", "id", "key", "local", "", false);
        var results = new List<bool>();
        QCloudManager.UploadObject(src, "photo/a.jpg", (ok, key, reason) => results.Add(ok));
        QCloudManager.DownloadObject(Path.Combine(dir, "down.jpg"), "photo/a.jpg", (ok, key, reason) => results.Add(ok));
        QCloudManager.DownloadObject(Path.Combine(dir, "none.jpg"), "photo/none.jpg", (ok, key, reason) => results.Add(ok));
        // None of the three callbacks runs inside the Upload or Download calls. They all wait for
        // the frame on the next line.
        Assert.Empty(results);
        EngineLoop.Frame(0.02f);
        // Results come back in request order. The upload succeeds, the download of the uploaded
        // key succeeds, and the key that was never uploaded fails.
        Assert.Equal(new[] { true, true, false }, results);
        Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(dir, "down.jpg")));
    }
}
