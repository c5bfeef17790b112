using System;
using System.Collections.Generic;
using Google.Protobuf;
using Grpc.Core;
using iMS;
using DLStatus = ImsHwServer.DownloadStatus.Types.DLStatus;

namespace ImsHwServer {
  /// <summary>
  /// One thing built through a downloader service and sent to the connected system: the status its
  /// download's events set (its finished message means finished, any other an error).
  /// </summary>
  public class DownloadJob {
    public DLStatus Status = DLStatus.Idle;
    public IDisposable Download;  // kept alive, with its event relay, while the download runs
    public EventRelay Events;

    /// <summary>
    /// Starts the download that start makes on the connected system s, subscribing the relay it is
    /// given and starting it; DL_ERROR when no system is open. The answer is built under the job's
    /// lock, so it says DOWNLOADING even when the download's events come at once; a start that throws
    /// leaves the status as it was.
    /// </summary>
    public DownloadStatus Start(IMSSystem s, int finished, Func<EventRelay, IDisposable> start, Guid? uuid) {
      lock (this) {
        if (s == null || !s.Open()) {
          Status = DLStatus.DlError;
        } else {
          Events = new EventRelay((message, param) => {
            lock (this) Status = message == finished ? DLStatus.DlFinished : DLStatus.DlError;
          });
          Download = start(Events);
          Status = DLStatus.Downloading;
        }
        return Report(uuid);
      }
    }

    /// <summary>Progress is the percentage downloaded; uuid, if any, names what is downloaded.</summary>
    public DownloadStatus Report(Guid? uuid) {
      lock (this) {
        var r = new DownloadStatus { Status = Status, Progress = Status == DLStatus.DlFinished ? 100u : 0u };
        if (uuid.HasValue) r.Uuid = ByteString.CopyFrom(uuid.Value.ToByteArray());
        return r;
      }
    }
  }

  /// <summary>The jobs of one service by DownloadHandle; an unknown handle answers NOT_FOUND.</summary>
  public class DownloadJobs<J> where J : DownloadJob {
    readonly Dictionary<uint, J> jobs = new Dictionary<uint, J>();
    uint lastId;

    public DownloadHandle Add(J job) {
      lock (jobs) {
        jobs[++lastId] = job;
        return new DownloadHandle { Id = lastId };
      }
    }

    public J Find(DownloadHandle h) {
      lock (jobs) {
        if (h != null && jobs.TryGetValue(h.Id, out J j)) return j;
      }
      throw new RpcException(new Status(StatusCode.NotFound, "no download with handle " + h?.Id));
    }
  }
}
