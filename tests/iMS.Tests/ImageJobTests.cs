/*
 * Tests the library's image download, verify, playback and sequencing against simulated systems.
 * The Image helper builds an image from copies of one point, and the Store helper downloads it and
 * waits for DOWNLOAD_FINISHED. Playback and sequence tests call Store first, since they play an
 * image already held in the table. Results come back as events that EventLog.Listen subscribes to
 * before the operation starts and Wait then blocks on.
 */
using iMS;
using Xunit;

namespace iMS.Tests;

public class ImageJobTests
{
    /// <summary>
    /// Every point is the same: 80 MHz, 50 % and 0°. The image clock is set to 1000 Hz.
    /// </summary>
    static iMSImage Image(int points, string name) =>
        new iMSImage((uint)points, new ImagePoint(new FAP(new MHz(80), new Percent(50), new Degrees(0))), new Frequency(1000), name);

    // Downloads img to sys and waits for it to be stored.
    static void Store(IMSSystem sys, iMSImage img)
    {
        using var log = new EventLog();
        using var dl = new ImageDownload(sys, img);
        log.Listen(dl.ImageDownloadEventSubscribe, ImageDownloadEvents.DOWNLOAD_FINISHED);
        Assert.True(dl.StartDownload());
        log.Wait(ImageDownloadEvents.DOWNLOAD_FINISHED);
    }

    [Fact]
    public void DownloadStoresTheImageInTheTableAndVerifies()
    {
        using var sim = new Sim();
        using var log = new EventLog();
        using var img = Image(50, "ramp");
        using var dl = new ImageDownload(sim.Sys, img);
        // VERIFY_SUCCESS is subscribed here, before the download, because the same download object
        // is verified later in this test.
        log.Listen(dl.ImageDownloadEventSubscribe, ImageDownloadEvents.DOWNLOAD_FINISHED, ImageDownloadEvents.VERIFY_SUCCESS);
        Assert.True(dl.StartDownload());
        log.Wait(ImageDownloadEvents.DOWNLOAD_FINISHED);

        using var table = new ImageTableViewer(sim.Sys);
        var entry = table.Cast<ImageTableEntry>().Single(e => e.UUID == img.GetUUID);
        Assert.Equal((50u, "ramp"), (entry.NumPts, entry.Name));
        Assert.True(dl.StartVerify());
        log.Wait(ImageDownloadEvents.VERIFY_SUCCESS);
        // The copy has one point more than the stored image, and the test expects a verify error
        // count of 1 for it.
        using var changed = new iMSImage(img);
        changed.Add(new ImagePoint());
        Assert.Equal(1, new ImageDownload(sim.Sys, changed).GetVerifyError());
        Assert.True(table.Erase(entry.Index));
        // Once the table entry is erased, the first download's verify error is expected to be -1.
        Assert.Equal(-1, dl.GetVerifyError());
    }

    [Fact]
    public void DownloadToASystemNotOpenFails()
    {
        using var list = new ConnectionList();
        list.Scan();
        using var log = new EventLog();
        using var img = Image(10, "closed");
        // list[1] is scanned but never connected. StartDownload returns false, yet a
        // DOWNLOAD_ERROR event is still expected.
        using var dl = new ImageDownload(list[1], img);
        log.Listen(dl.ImageDownloadEventSubscribe, ImageDownloadEvents.DOWNLOAD_ERROR);
        Assert.False(dl.StartDownload());
        log.Wait(ImageDownloadEvents.DOWNLOAD_ERROR);
    }

    [Fact]
    public void DownloadOfAnImageLargerThanTheTableFails()
    {
        using var sim = new Sim();
        using var log = new EventLog();
        using var img = Image(sim.Sys.Ctlr().GetCap().MaxImageSize + 1, "huge");
        using var dl = new ImageDownload(sim.Sys, img);
        log.Listen(dl.ImageDownloadEventSubscribe, ImageDownloadEvents.DOWNLOAD_FAIL_MEMORY_FULL);
        // The oversize image still starts, so StartDownload returns true, and the failure comes
        // only as the DOWNLOAD_FAIL_MEMORY_FULL event.
        Assert.True(dl.StartDownload());
        log.Wait(ImageDownloadEvents.DOWNLOAD_FAIL_MEMORY_FULL);
    }

    [Fact]
    public void PlayerPlaysTheStoredImageAndReportsProgress()
    {
        using var sim = new Sim();
        using var img = Image(100, "play");
        Store(sim.Sys, img);
        using var log = new EventLog();
        using var player = new ImagePlayer(sim.Sys, img, new ImagePlayer.PlayConfiguration(ImageRepeats.PROGRAM, 1));
        log.Listen(player.ImagePlayerEventSubscribe, ImagePlayerEvents.IMAGE_STARTED, ImagePlayerEvents.IMAGE_FINISHED, ImagePlayerEvents.POINT_PROGRESS);
        Assert.True(player.Play(ImagePlayer.ImageTrigger.CONTINUOUS));
        log.Wait(ImagePlayerEvents.IMAGE_STARTED);
        log.Wait(ImagePlayerEvents.IMAGE_FINISHED);
        // GetProgress returns only whether the request was sent. The count comes back as the
        // POINT_PROGRESS event's value, which the test expects to be 200 for this 100-point image.
        Assert.True(player.GetProgress());
        Assert.Equal(200, log.Wait(ImagePlayerEvents.POINT_PROGRESS));
    }

    [Fact]
    public void SequenceManagerPlaysItsQueue()
    {
        using var sim = new Sim();
        using var img = Image(20, "seq");
        Store(sim.Sys, img);
        using var seq = new ImageSequence(SequenceTermAction.REPEAT, 1);
        using var entry = new SequenceEntry(img, 0);
        seq.Add(entry);
        using var log = new EventLog();
        using var mgr = new SequenceManager(sim.Sys);
        log.Listen(mgr.SequenceEventSubscribe, SequenceEvents.SEQUENCE_FINISHED, SequenceEvents.QUEUE_FINISHED);
        Assert.True(mgr.MoveSequenceToEnd(seq));
        // With the HOST trigger, the queue waits for SendHostTrigger before it plays.
        Assert.True(mgr.StartSequenceQueue(new SequenceManager.SeqConfiguration(), SequenceManager.ImageTrigger.HOST));
        mgr.SendHostTrigger();
        // The REPEAT term action with value 1 is expected to give two SEQUENCE_FINISHED events
        // before QUEUE_FINISHED, and to leave the queue empty.
        log.Wait(SequenceEvents.SEQUENCE_FINISHED);
        log.Wait(SequenceEvents.SEQUENCE_FINISHED);
        log.Wait(SequenceEvents.QUEUE_FINISHED);
        Assert.Equal(0, mgr.QueueCount());
    }

    [Fact]
    public void PausedSequenceManagerHoldsTheSequenceEnd()
    {
        using var sim = new Sim();
        using var img = Image(300, "pause");
        Store(sim.Sys, img);
        using var seq = new ImageSequence(SequenceTermAction.DISCARD);
        seq.Add(new SequenceEntry(img, 0));
        using var log = new EventLog();
        using var mgr = new SequenceManager(sim.Sys);
        log.Listen(mgr.SequenceEventSubscribe, SequenceEvents.SEQUENCE_START, SequenceEvents.QUEUE_FINISHED);
        Assert.True(mgr.MoveSequenceToEnd(seq));
        Assert.True(mgr.StartSequenceQueue());
        log.Wait(SequenceEvents.SEQUENCE_START);
        Assert.True(mgr.Pause());
        // At the image's 1000 Hz clock, 300 points last about 0.3 s. The 600 ms wait is therefore
        // long enough for the sequence to have ended if the pause had not held it, and the queue
        // must still hold it.
        Thread.Sleep(600);
        Assert.Equal(1, mgr.QueueCount());
        Assert.True(mgr.Resume());
        log.Wait(SequenceEvents.QUEUE_FINISHED);
        Assert.Equal(0, mgr.QueueCount());
    }
}
