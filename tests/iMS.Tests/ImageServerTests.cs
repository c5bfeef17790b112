/*
 * Tests the server's image_downloader and image_player services over gRPC. An image is created as
 * a context, its points are streamed through add, and it is formatted and downloaded. dlstatus is
 * then polled until the download leaves Downloading, and the image is played from the table entry
 * found by UUID. Connect and Until are static so the other server test classes share them. Because
 * Dispose resets the server, a test that calls no Connect runs with no system connected.
 */
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using ImsHwServer;
using Xunit;
using DLStatus = ImsHwServer.DownloadStatus.Types.DLStatus;
using PBStatus = ImsHwServer.PlaybackStatus.Types.PBStatus;

namespace iMS.Tests;

public class ImageServerTests : IClassFixture<ServerFixture>, IDisposable
{
    readonly ServerFixture f;
    readonly hw_list.hw_listClient hw;
    readonly image_downloader.image_downloaderClient images;
    readonly image_player.image_playerClient player;

    public ImageServerTests(ServerFixture f)
    {
        this.f = f;
        hw = new hw_list.hw_listClient(f.Channel);
        images = new image_downloader.image_downloaderClient(f.Channel);
        player = new image_player.image_playerClient(f.Channel);
    }

    public void Dispose() => hw.reset(new Empty());

    // The system found first, connected through the server.
    public static ims_system Connect(hw_list.hw_listClient hw)
    {
        var sys = HwServerTests.All(hw.scan(new Empty()))[0];
        Assert.True(hw.connect(sys).IsOpen);
        return sys;
    }

    // Calls get until done says yes, for up to 5 s.
    public static T Until<T>(Func<T> get, Func<T, bool> done)
    {
        var end = DateTime.UtcNow.AddSeconds(5);
        T v;
        while (!done(v = get()) && DateTime.UtcNow < end) Thread.Sleep(20);
        return v;
    }

    [Fact]
    public void ImageDownloadedThenPlayedToTheEnd()
    {
        var sys = Connect(hw);
        // create returns the context handle that every later point, format, download and dlstatus
        // call names.
        var h = images.create(new image_header { ClockRate = 2000, Name = "sweep" });
        using (var add = images.add())
        {
            for (int i = 0; i < 4; i++)
                add.RequestStream.WriteAsync(new image_point { Context = h, FreqCh1 = 80e6 + i * 1e6, AmplCh1 = 0.5, PhsCh1 = 0.25, Syncd = (uint)i }).Wait();
            add.RequestStream.CompleteAsync().Wait();
            add.ResponseAsync.Wait();
        }
        images.format(new image_format { Context = h, Channels = 4, FreqBytes = 4, AmplBytes = 2, PhaseBytes = 2, SyncBytes = 2, EnableAmpl = true });
        Assert.Equal(DLStatus.Downloading, images.download(h).Status);
        var done = Until(() => images.dlstatus(h), s => s.Status != DLStatus.Downloading);
        // The finished download reports the stored image's UUID as 16 bytes, which is the length
        // of a Guid.
        Assert.Equal((DLStatus.DlFinished, 16), (done.Status, done.Uuid.Length));
        var entry = Assert.Single(HwServerTests.All(new image_table_viewer.image_table_viewerClient(f.Channel).image_detail(sys)), e => e.Uuid == done.Uuid);
        Assert.Equal((4u, "sweep"), (entry.NPts, entry.Name));

        Assert.Equal(PBStatus.PbPlaying, player.play(new PlayConfiguration { Img = entry, ClockRate = 2000 }).Status);
        // Polls until the player has finished and its progress counts all 4 points.
        var end = Until(() => player.plstatus(new Empty()), s => s.Status == PBStatus.PbFinished && s.Progress == 4);
        Assert.Equal((PBStatus.PbFinished, 4u), (end.Status, end.Progress));
    }

    [Fact]
    public void DownloadWithNoConnectedSystemIsAnError()
    {
        var h = images.create(new image_header { Name = "nowhere" });
        // No Connect is called and Dispose has reset the server, so download reports DlError in
        // its status rather than throwing.
        Assert.Equal(DLStatus.DlError, images.download(h).Status);
    }

    [Fact]
    public void PlayingAnIndexNotStoredIsNotFound()
    {
        Connect(hw);
        // No image is stored at index 99999 on the connected system, so play fails with NotFound.
        var e = Assert.Throws<RpcException>(() => player.play(new PlayConfiguration { Img = new image_table_entry { Index = 99999 } }));
        Assert.Equal(StatusCode.NotFound, e.StatusCode);
    }

    [Fact]
    public void StopOfAPendingOrForeverPlayIsStopped()
    {
        var sys = Connect(hw);
        var h = images.create(new image_header { ClockRate = 1000, Name = "held" });
        BufferServerTests.Send(images.add(), new[] { new image_point { Context = h } });
        images.download(h);
        var uuid = Until(() => images.dlstatus(h), s => s.Status != DLStatus.Downloading).Uuid;
        var entry = HwServerTests.All(new image_table_viewer.image_table_viewerClient(f.Channel).image_detail(sys)).Single(e => e.Uuid == uuid);
        // The cycle is repeated 50 times. Each pass first stops a play that waits for an external
        // trigger, then stops a play that repeats forever, and each must end Stopped.
        for (int i = 0; i < 50; i++)
        {
            player.play_on_ext_trigger(new PlayConfiguration { Img = entry });
            Assert.Equal(PBStatus.PbStopped, player.stop_immediately(new Empty()).Status);
            player.play(new PlayConfiguration { Img = entry, ClockRate = 1000, Rpts = PlayConfiguration.Types.Repeats.RptsForever });
            Assert.Equal(PBStatus.PbStopped, player.stop(new Empty()).Status);
            Assert.Equal(PBStatus.PbStopped, player.plstatus(new Empty()).Status);
        }
    }
}
