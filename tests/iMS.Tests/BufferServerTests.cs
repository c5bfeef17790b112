/*
 * Tests the hardware server's compensation and tone buffer download services, calling them over
 * gRPC through the channel of the shared ServerFixture. Each test connects to the first scanned
 * system. It then creates a download context with create and streams its points or entries to add
 * through Send. Last, it calls download and polls dlstatus with ImageServerTests.Until until the
 * status leaves Downloading. Dispose calls reset after every test, so the next test begins with no
 * system connected even though the server is shared.
 */
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using ImsHwServer;
using Xunit;
using DLStatus = ImsHwServer.DownloadStatus.Types.DLStatus;

namespace iMS.Tests;

/// <summary>
/// xUnit builds a new instance for each test, but the ServerFixture and its server are shared
/// across the class, so server state only goes away through reset in Dispose.
/// </summary>
public class BufferServerTests : IClassFixture<ServerFixture>, IDisposable
{
    readonly ServerFixture f;
    readonly hw_list.hw_listClient hw;
    readonly tonebuffer_downloader.tonebuffer_downloaderClient tones;

    public BufferServerTests(ServerFixture f)
    {
        this.f = f;
        hw = new hw_list.hw_listClient(f.Channel);
        tones = new tonebuffer_downloader.tonebuffer_downloaderClient(f.Channel);
    }

    public void Dispose() => hw.reset(new Empty());

    /// <summary>
    /// Streams every item over a client-streaming call, then closes the request stream and blocks
    /// until the single response arrives. The using statement disposes the call even when a write
    /// fails. Because every step is awaited with Wait, a server error surfaces as an
    /// AggregateException wrapping the RpcException, which ToneBufferEntryPastLastIsRefused relies
    /// on.
    /// </summary>
    public static void Send<T>(AsyncClientStreamingCall<T, Empty> call, IEnumerable<T> items)
    {
        using (call)
        {
            // Each write is awaited before the next one starts, because a gRPC request stream
            // accepts only one pending write at a time.
            foreach (var i in items) call.RequestStream.WriteAsync(i).Wait();
            call.RequestStream.CompleteAsync().Wait();
            call.ResponseAsync.Wait();
        }
    }

    [Fact]
    public void CompensationTableForOneChannelDownloads()
    {
        var sys = ImageServerTests.Connect(hw);
        var comp = new compensation_downloader.compensation_downloaderClient(f.Channel);
        // The table is sized to the synthesiser's reported LUT depth, so it has exactly one point
        // per LUT entry.
        uint n = (uint)sys.Synth.Cap.LutDepth;
        var h = comp.create(new compensation_header { NPts = n });
        // Amplitude rises from 0.5 towards 1 across the table: 0.5 + i / (2n) gives 0.5 at i = 0,
        // and just under 1 at i = n − 1.
        Send(comp.add(), Enumerable.Range(0, (int)n).Select(i => new compensation_point { Context = h, Amplitude = 0.5 + i / (2.0 * n), Phase = 0.1 }));
        // Channel 9 is refused with an RpcException, and the context's status is then checked to
        // still be Idle, so a bad request does not start a download.
        Assert.Throws<RpcException>(() => comp.download(new compensation_download { Context = h, Channel = 9 }));
        Assert.Equal(DLStatus.Idle, comp.dlstatus(h).Status);
        Assert.Equal(DLStatus.Downloading, comp.download(new compensation_download { Context = h, Channel = 2 }).Status);
        Assert.Equal(DLStatus.DlFinished, ImageServerTests.Until(() => comp.dlstatus(h), s => s.Status != DLStatus.Downloading).Status);
    }

    [Fact]
    public void ToneBufferDownloadedAndStoredShowsInTheFileTable()
    {
        var sys = ImageServerTests.Connect(hw);
        var h = tones.create(new tonebuffer_header { First = 10, Last = 12 });
        // A header with First 10 and Last 12 spans three entries (10, 11 and 12), so exactly three
        // entries are streamed.
        Send(tones.add(), Enumerable.Range(0, 3).Select(i => new tonebuffer_entry { Context = h, FreqCh1 = 100e6 + i * 1e6, AmplCh1 = 0.8, PhsCh1 = 0.5 }));
        tones.download(h);
        Assert.Equal(DLStatus.DlFinished, ImageServerTests.Until(() => tones.dlstatus(h), s => s.Status != DLStatus.Downloading).Status);
        // The FileSystemIndex that store returns is used directly as a position in the list that
        // fileentry_detail streams back.
        int index = tones.store(new FileStoreSettings { Context = h, Name = "scan-tones", IsDefault = true }).FileSystemIndex;
        var file = HwServerTests.All(new filesystem_table_viewer.filesystem_table_viewerClient(f.Channel).fileentry_detail(sys))[index];
        Assert.Equal(((int)FileSystemTableEntry.FileType.TONE_BUFFER, "scan-tones"), (file.Type, file.Name));
    }

    [Fact]
    public void ToneBufferEntryPastLastIsRefused()
    {
        ImageServerTests.Connect(hw);
        // First and Last are both 5, so the header makes room for one entry only, and the second
        // entry streamed is the one refused.
        var h = tones.create(new tonebuffer_header { First = 5, Last = 5 });
        var e = Assert.Throws<AggregateException>(() => Send(tones.add(), new[] { new tonebuffer_entry { Context = h }, new tonebuffer_entry { Context = h } }));
        // The OutOfRange status reaches the test as the inner exception of the AggregateException
        // thrown by Wait inside Send.
        Assert.Equal(StatusCode.OutOfRange, Assert.IsType<RpcException>(e.InnerException).StatusCode);
    }
}
