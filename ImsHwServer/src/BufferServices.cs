using System.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using iMS;

namespace ImsHwServer {
  /// <summary>compensation_downloader: builds compensation tables by handle and downloads them.</summary>
  public class CompensationDownloaderService : compensation_downloader.compensation_downloaderBase {
    /// <summary>
    /// isXY is kept with the table: the iMS library has no per-table XY setting (XY compensation is
    /// switched by StartupConfiguration.XYCompEnable), so it changes neither the table nor its download.
    /// </summary>
    class Job : DownloadJob {
      public CompensationTable Table;
      public bool IsXY;
      public int Next;
    }

    readonly Hardware hw;
    readonly DownloadJobs<Job> jobs = new DownloadJobs<Job>();

    public CompensationDownloaderService(Hardware hw) { this.hw = hw; }

    /// <summary>A table of n_pts points over the connected synthesiser's frequency range.</summary>
    public override Task<DownloadHandle> create(compensation_header request, ServerCallContext context) {
      using (IMSSynthesiser.Capabilities cap = hw.Require().Synth().GetCap()) {
        var table = new CompensationTable((int)request.NPts, cap.lowerFrequency, cap.upperFrequency);
        return Task.FromResult(jobs.Add(new Job { Table = table, IsXY = request.IsXY }));
      }
    }

    /// <summary>Sets the table's points in the order they come; one more than the table holds is OUT_OF_RANGE.</summary>
    public override async Task<Empty> add(IAsyncStreamReader<compensation_point> requestStream, ServerCallContext context) {
      while (await requestStream.MoveNext()) {
        compensation_point p = requestStream.Current;
        Job j = jobs.Find(p.Context);
        lock (j) {
          if (j.Next >= j.Table.Count) throw new RpcException(new Status(StatusCode.OutOfRange, "the table holds " + j.Table.Count + " points"));
          using (var pt = new CompensationPoint(new Percent(p.Amplitude * 100), new Degrees(p.Phase * 360), p.SyncDig, p.SyncAnlg))
            j.Table[j.Next++] = pt;
        }
      }
      return new Empty();
    }

    /// <summary>Channel 0 sends the table for all channels, 1 to 4 for that one.</summary>
    public override Task<DownloadStatus> download(compensation_download request, ServerCallContext context) {
      Job j = jobs.Find(request.Context);
      IMSSystem s = hw.Connected;
      return Task.FromResult(j.Start(s, (int)CompensationTableDownloadEvents.DOWNLOAD_FINISHED, relay => {
        CompensationTableDownload dl;
        if (request.Channel == 0) {
          dl = new CompensationTableDownload(s, j.Table);
        } else {
          using (var chan = new RFChannel((int)request.Channel)) dl = new CompensationTableDownload(s, j.Table, chan);
        }
        dl.CompensationTableDownloadEventSubscribe((int)CompensationTableDownloadEvents.DOWNLOAD_FINISHED, relay);
        dl.CompensationTableDownloadEventSubscribe((int)CompensationTableDownloadEvents.DOWNLOAD_ERROR, relay);
        dl.StartDownload();
        return dl;
      }, j.Table.GetUUID));
    }

    public override Task<DownloadStatus> dlstatus(DownloadHandle request, ServerCallContext context) {
      Job j = jobs.Find(request);
      return Task.FromResult(j.Report(j.Table.GetUUID));
    }
  }

  /// <summary>tonebuffer_downloader: builds tone buffers by handle, downloads and stores them.</summary>
  public class ToneBufferDownloaderService : tonebuffer_downloader.tonebuffer_downloaderBase {
    class Job : DownloadJob {
      public ToneBuffer Buffer = new ToneBuffer();
      public uint Next, Last;
    }

    readonly Hardware hw;
    readonly DownloadJobs<Job> jobs = new DownloadJobs<Job>();

    public ToneBufferDownloaderService(Hardware hw) { this.hw = hw; }

    /// <summary>A tone buffer for the entries first..last.</summary>
    public override Task<DownloadHandle> create(tonebuffer_header request, ServerCallContext context) {
      var j = new Job { Next = request.First, Last = request.Last };
      if (request.First > request.Last || request.Last >= j.Buffer.size())
        throw new RpcException(new Status(StatusCode.InvalidArgument, "entries " + request.First + ".." + request.Last + " are not in the tone buffer"));
      return Task.FromResult(jobs.Add(j));
    }

    /// <summary>Sets entries first, first+1, ... in the order they come; one past last is OUT_OF_RANGE.</summary>
    public override async Task<Empty> add(IAsyncStreamReader<tonebuffer_entry> requestStream, ServerCallContext context) {
      while (await requestStream.MoveNext()) {
        tonebuffer_entry e = requestStream.Current;
        Job j = jobs.Find(e.Context);
        lock (j) {
          if (j.Next > j.Last) throw new RpcException(new Status(StatusCode.OutOfRange, "entry " + j.Next + " is past the last entry " + j.Last));
          using (var tbe = new TBEntry(Hardware.Fap(e.FreqCh1, e.AmplCh1, e.PhsCh1), Hardware.Fap(e.FreqCh2, e.AmplCh2, e.PhsCh2),
                                       Hardware.Fap(e.FreqCh3, e.AmplCh3, e.PhsCh3), Hardware.Fap(e.FreqCh4, e.AmplCh4, e.PhsCh4)))
            j.Buffer.set(j.Next++, tbe);
        }
      }
      return new Empty();
    }

    public override Task<DownloadStatus> download(DownloadHandle request, ServerCallContext context) {
      Job j = jobs.Find(request);
      IMSSystem s = hw.Connected;
      return Task.FromResult(j.Start(s, (int)ToneBufferDownloadEvents.DOWNLOAD_FINISHED, relay => {
        var dl = new ToneBufferDownload(s, j.Buffer);
        dl.ToneBufferDownloadEventSubscribe((int)ToneBufferDownloadEvents.DOWNLOAD_FINISHED, relay);
        dl.ToneBufferDownloadEventSubscribe((int)ToneBufferDownloadEvents.DOWNLOAD_ERROR, relay);
        dl.StartDownload();
        return dl;
      }, null));
    }

    public override Task<DownloadStatus> dlstatus(DownloadHandle request, ServerCallContext context) {
      return Task.FromResult(jobs.Find(request).Report(null));
    }

    /// <summary>The file system index of the stored tone buffer; -1 if it was not downloaded.</summary>
    public override Task<FileStoreStatus> store(FileStoreSettings request, ServerCallContext context) {
      Job j = jobs.Find(request.Context);
      lock (j) {
        var dl = j.Download as ToneBufferDownload;
        int index = dl == null ? -1 : dl.Store(request.IsDefault ? FileDefault.DEFAULT : FileDefault.NON_DEFAULT, request.Name);
        return Task.FromResult(new FileStoreStatus { FileSystemIndex = index });
      }
    }
  }
}
