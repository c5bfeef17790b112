/*
 * Tests the server's hw_list service (scan, scanfull, connect, disconnect) and its image and file
 * table viewers. Two tests first store an image or a tone buffer into the simulated system through
 * the library's own classes. They then check that the server, after scanning and connecting, lists
 * the stored entry. All drains a server stream into a list, and Dispose resets the server after
 * each test.
 */
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using ImsHwServer;
using Xunit;

namespace iMS.Tests;

public class HwServerTests : IClassFixture<ServerFixture>, IDisposable
{
    readonly hw_list.hw_listClient hw;
    readonly ServerFixture f;

    public HwServerTests(ServerFixture f)
    {
        this.f = f;
        hw = new hw_list.hw_listClient(f.Channel);
    }

    public void Dispose() => hw.reset(new Empty());

    // Every message of a server stream.
    public static List<T> All<T>(AsyncServerStreamingCall<T> call)
    {
        var all = new List<T>();
        while (call.ResponseStream.MoveNext(CancellationToken.None).Result) all.Add(call.ResponseStream.Current);
        return all;
    }

    [Fact]
    public void ScanConnectAndListTheImageTable()
    {
        Guid uuid;
        // The image is downloaded through the library before the server scans, and its UUID is
        // kept so the server's image table can be searched for it afterwards.
        using (var sim = new Sim())
        using (var img = new iMSImage(3, new ImagePoint(new FAP(new MHz(90), new Percent(20), new Degrees(0))), "listed"))
        using (var log = new EventLog())
        using (var dl = new ImageDownload(sim.Sys, img))
        {
            log.Listen(dl.ImageDownloadEventSubscribe, ImageDownloadEvents.DOWNLOAD_FINISHED);
            dl.StartDownload();
            log.Wait(ImageDownloadEvents.DOWNLOAD_FINISHED);
            uuid = img.GetUUID;
        }
        var systems = All(hw.scan(new Empty()));
        // The scan is expected to find exactly two ports, in this order. The first, ENET0, carries
        // the simulated controller with a 4-channel synthesiser covering 20 to 200 MHz.
        Assert.Equal(new[] { "ENET0", "USB0" }, systems.Select(s => s.ConnPort));
        Assert.Equal(("SIM-CTLR", 4, 20e6, 200e6), (systems[0].Ctlr.Model, systems[0].Synth.Cap.Channels, systems[0].Synth.Cap.LowerFreq, systems[0].Synth.Cap.UpperFreq));
        Assert.True(hw.connect(systems[0]).IsOpen);
        var images = All(new image_table_viewer.image_table_viewerClient(f.Channel).image_detail(systems[0]));
        // The UUID arrives as protobuf bytes and is turned into a Guid so it can be compared with
        // the one read from the library image.
        var e = Assert.Single(images, i => new Guid(i.Uuid.ToByteArray()) == uuid);
        Assert.Equal((3u, "listed"), (e.NPts, e.Name));
        // IsOpen reports the state after each call: true once connected, false once disconnected.
        Assert.False(hw.disconnect(systems[0]).IsOpen);
    }

    [Fact]
    public void ScanfullFindsOnlyTheIncludedInterfaces()
    {
        // Only CMUSB is included, so ENET0, which a plain scan also finds, is left out.
        var found = All(hw.scanfull(new conn_settings { Include = new scan_include { CMUSB = true } }));
        Assert.Equal("USB0", Assert.Single(found).ConnPort);
    }

    [Fact]
    public void ConnectingToAPortNotFoundIsNotFound()
    {
        // The scan comes first so the server holds a system list, and ENET9 is then simply absent
        // from it, which gives NotFound.
        All(hw.scan(new Empty()));
        var e = Assert.Throws<RpcException>(() => hw.connect(new ims_system { ConnPort = "ENET9" }));
        Assert.Equal(StatusCode.NotFound, e.StatusCode);
    }

    [Fact]
    public void FileTableListsAStoredToneBuffer()
    {
        int index;
        using (var sim = new Sim())
        using (var tb = new ToneBuffer())
        using (var log = new EventLog())
        using (var dl = new ToneBufferDownload(sim.Sys, tb))
        {
            log.Listen(dl.ToneBufferDownloadEventSubscribe, ToneBufferDownloadEvents.DOWNLOAD_FINISHED);
            dl.StartDownload();
            log.Wait(ToneBufferDownloadEvents.DOWNLOAD_FINISHED);
            // Store with FileDefault.DEFAULT returns the file table index, and it is also why the
            // entry read later must report Isdefault as true.
            index = dl.Store(FileDefault.DEFAULT, "tones");
        }
        var sys = All(hw.scan(new Empty()))[0];
        hw.connect(sys);
        var files = new filesystem_table_viewer.filesystem_table_viewerClient(f.Channel);
        Assert.True(files.is_valid(sys).Valid);
        var file = All(files.fileentry_detail(sys))[index];
        Assert.Equal(((int)FileSystemTableEntry.FileType.TONE_BUFFER, "tones", true), (file.Type, file.Name, file.Isdefault));
    }
}
