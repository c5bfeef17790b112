/*
 * Two gRPC services built on the shared Hardware. The downloader keeps one job per handle: create
 * makes an image, add streams points into it, format optionally sets an ImageFormat, download
 * starts the transfer to the connected system and dlstatus reports on it, so a handle needs these
 * calls in that order. The player plays an image already in the system's image table. It keeps one
 * ImagePlayer at a time and turns that player's events into the status that stop and plstatus
 * report, tagged with an id that grows on each play.
 */
using System;
using System.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using iMS;
using PBStatus = ImsHwServer.PlaybackStatus.Types.PBStatus;

namespace ImsHwServer {
  /// <summary>image_downloader: builds images by handle and downloads them to the connected system.</summary>
  public class ImageDownloaderService : image_downloader.image_downloaderBase {
    /// <summary>
    /// A job pairs the image being built with the format chosen for it; Format stays null until
    /// format is called.
    /// </summary>
    class Job : DownloadJob {
      public iMSImage Image;
      public ImageFormat Format;
    }

    readonly Hardware hw;
    readonly DownloadJobs<Job> jobs = new DownloadJobs<Job>();

    public ImageDownloaderService(Hardware hw) { this.hw = hw; }

    public override Task<DownloadHandle> create(image_header request, ServerCallContext context) {
      var image = new iMSImage(request.Name);
      // A ClockRate or ExtDivide of 0 leaves the image's own value in place.
      if (request.ClockRate > 0) image.ClockRate = new Frequency(request.ClockRate);
      if (request.ExtDivide > 0) image.ExtClockDivide = (int)request.ExtDivide;
      return Task.FromResult(jobs.Add(new Job { Image = image }));
    }

    public override async Task<Empty> add(IAsyncStreamReader<image_point> requestStream, ServerCallContext context) {
      while (await requestStream.MoveNext()) {
        image_point p = requestStream.Current;
        // Each point names its job through Context, so one stream can feed points to several
        // images.
        Job j = jobs.Find(p.Context);
        // Hardware.Fap combines each channel's frequency, amplitude and phase into one value, and
        // the point is disposed after the image adds it. The lock keeps a concurrent format or
        // download from working on the same job during the add.
        using (var pt = new ImagePoint(Hardware.Fap(p.FreqCh1, p.AmplCh1, p.PhsCh1), Hardware.Fap(p.FreqCh2, p.AmplCh2, p.PhsCh2),
                                       Hardware.Fap(p.FreqCh3, p.AmplCh3, p.PhsCh3), Hardware.Fap(p.FreqCh4, p.AmplCh4, p.PhsCh4),
                                       (float)p.Synca1, (float)p.Synca2, p.Syncd))
          lock (j) j.Image.Add(pt);
      }
      return new Empty();
    }

    public override Task<Empty> format(image_format request, ServerCallContext context) {
      Job j = jobs.Find(request.Context);
      var f = new ImageFormat();
      f.Channels((int)request.Channels);
      f.FreqBytes((int)request.FreqBytes);
      f.AmplBytes((int)request.AmplBytes);
      f.PhaseBytes((int)request.PhaseBytes);
      f.SyncBytes((int)request.SyncBytes);
      f.EnableAmpl(request.EnableAmpl);
      f.EnablePhase(request.EnablePhase);
      f.SyncAnlgChannels((int)request.SyncAnlgChannels);
      f.EnableSyncDig(request.EnableSyncDig);
      f.CombineChannelPairs(request.CombineChannelPairs);
      f.CombineAllChannels(request.CombineAllChannels);
      // The format is only stored here; it takes effect when download builds the ImageDownload.
      lock (j) j.Format = f;
      return Task.FromResult(new Empty());
    }

    public override Task<DownloadStatus> download(DownloadHandle request, ServerCallContext context) {
      Job j = jobs.Find(request);
      IMSSystem s = hw.Connected;
      // Start receives the connected system, the event that marks a finished download, a function
      // that builds the download and subscribes the relay to its four outcome events, and the
      // image's UUID getter for the status.
      return Task.FromResult(j.Start(s, (int)ImageDownloadEvents.DOWNLOAD_FINISHED, relay => {
        var dl = new ImageDownload(s, j.Image);
        if (j.Format != null) dl.SetFormat(j.Format);
        foreach (ImageDownloadEvents e in new[] { ImageDownloadEvents.DOWNLOAD_FINISHED, ImageDownloadEvents.DOWNLOAD_ERROR,
                                                  ImageDownloadEvents.DOWNLOAD_FAIL_MEMORY_FULL, ImageDownloadEvents.DOWNLOAD_FAIL_TRANSFER_ABORT })
          dl.ImageDownloadEventSubscribe((int)e, relay);
        // Subscribing comes before StartDownload, so an early finish or error already reaches the
        // relay.
        dl.StartDownload();
        return dl;
      }, j.Image.GetUUID));
    }

    public override Task<DownloadStatus> dlstatus(DownloadHandle request, ServerCallContext context) {
      Job j = jobs.Find(request);
      return Task.FromResult(j.Report(j.Image.GetUUID));
    }
  }

  /// <summary>image_player: plays an image stored on the connected system.</summary>
  public class ImagePlayerService : image_player.image_playerBase {
    readonly Hardware hw;
    /// <summary>
    /// sync orders whole play, stop and status calls; state guards lastId, progress and status,
    /// which the event relay also writes from the player's callbacks.
    /// </summary>
    readonly object sync = new object(), state = new object();
    ImagePlayer player;
    EventRelay events;
    /// <summary>
    /// lastId counts plays; progress holds the last POINT_PROGRESS value of the current play.
    /// </summary>
    uint lastId, progress;
    PBStatus status = PBStatus.PbStopped;

    public ImagePlayerService(Hardware hw) { this.hw = hw; }

    public override Task<PlaybackStatus> play(PlayConfiguration request, ServerCallContext context) {
      return Play(request, Map(request.Trig), PBStatus.PbPlaying);
    }

    public override Task<PlaybackStatus> play_on_ext_trigger(PlayConfiguration request, ServerCallContext context) {
      return Play(request, ImagePlayer.ImageTrigger.EXTERNAL, PBStatus.PbPending);
    }

    Task<PlaybackStatus> Play(PlayConfiguration request, ImagePlayer.ImageTrigger trig, PBStatus playing) {
      IMSSystem s = hw.Require();
      // A missing Img means index 0.
      ImageTableEntry ite = Stored(s, request.Img == null ? 0 : request.Img.Index);
      var cfg = new ImagePlayer.PlayConfiguration {
        int_ext = request.IntExt == PlayConfiguration.Types.PointClock.ClkExternal ? ImagePlayer.PointClock.EXTERNAL : ImagePlayer.PointClock.INTERNAL,
        trig = trig,
        rpts = request.Rpts == PlayConfiguration.Types.Repeats.RptsForever ? ImageRepeats.FOREVER
             : request.Rpts == PlayConfiguration.Types.Repeats.RptsProgram ? ImageRepeats.PROGRAM : ImageRepeats.NONE,
        n_rpts = request.NRpts,
        clk_pol = request.ClkPol == PlayConfiguration.Types.Polarity.PolInverse ? Polarity.INVERSE : Polarity.NORMAL,
        trig_pol = request.TrigPol == PlayConfiguration.Types.Polarity.PolInverse ? Polarity.INVERSE : Polarity.NORMAL,
      };
      lock (sync) {
        // Any earlier player is disposed first, and the new id makes the relay ignore late events
        // from it.
        player?.Dispose();
        uint id;
        // The relay below captures this id: a second play raises lastId from 3 to 4, and events
        // carrying id 3 then return early.
        lock (state) { id = ++lastId; progress = 0; status = playing; }
        // An internal clock takes ClockRate in Hz scaled to kHz, so 250000 gives 250; an external
        // clock takes ExtDivide instead.
        player = cfg.int_ext == ImagePlayer.PointClock.INTERNAL
          ? new ImagePlayer(s, ite, cfg, new kHz(request.ClockRate / 1000))
          : new ImagePlayer(s, ite, cfg, (int)request.ExtDivide);
        player.SetPostDelay(TimeSpan.FromSeconds(request.PostDelay));
        // Compensation is set through a SignalPath of the same system before playback starts.
        using (var sp = new SignalPath(s))
          sp.SetImageCompensation(request.AmplCompEnabled ? SignalPath.Compensation.ACTIVE : SignalPath.Compensation.BYPASS,
                                  request.PhaseCompEnabled ? SignalPath.Compensation.ACTIVE : SignalPath.Compensation.BYPASS);
        events = new EventRelay((message, param) => {
          lock (state) {
            if (id != lastId) return;
            // A recorded stop is kept: IMAGE_STARTED and IMAGE_FINISHED change the status only
            // while it is not PbStopped.
            if (message == (int)ImagePlayerEvents.POINT_PROGRESS) progress = (uint)param;
            else if (message == (int)ImagePlayerEvents.IMAGE_STARTED && status != PBStatus.PbStopped) status = PBStatus.PbPlaying;
            else if (message == (int)ImagePlayerEvents.IMAGE_FINISHED && status != PBStatus.PbStopped) status = PBStatus.PbFinished;
          }
        });
        // Every event kind is subscribed, though the relay acts on only three.
        foreach (ImagePlayerEvents e in System.Enum.GetValues(typeof(ImagePlayerEvents))) player.ImagePlayerEventSubscribe((int)e, events);
        bool started = player.Play(trig);
        if (!started) lock (state) status = PBStatus.PbError;
        PlaybackStatus answer = Status();
        // Id and progress come from Status, but on success the status is reported as the playing
        // or pending value passed in.
        answer.Status = started ? playing : PBStatus.PbError;  // a short image may have finished already
        return Task.FromResult(answer);
      }
    }

    /// <summary>The entry of the image table with that index; NOT_FOUND if none is stored.</summary>
    static ImageTableEntry Stored(IMSSystem s, uint index) {
      using (var viewer = new ImageTableViewer(s)) {
        // Entries that don't match are disposed as the search passes them; the matching entry is
        // returned undisposed to the caller.
        for (int i = 0; i < viewer.Count; i++) {
          ImageTableEntry e = viewer[i];
          if (e.Index == index) return e;
          e.Dispose();
        }
      }
      throw new RpcException(new Grpc.Core.Status(StatusCode.NotFound, "no image stored at index " + index));
    }

    static ImagePlayer.ImageTrigger Map(PlayConfiguration.Types.ImageTrigger t) {
      switch (t) {
        case PlayConfiguration.Types.ImageTrigger.TrigPostDelay: return ImagePlayer.ImageTrigger.POST_DELAY;
        case PlayConfiguration.Types.ImageTrigger.TrigExternal: return ImagePlayer.ImageTrigger.EXTERNAL;
        case PlayConfiguration.Types.ImageTrigger.TrigHost: return ImagePlayer.ImageTrigger.HOST;
        // Any other value maps to CONTINUOUS.
        default: return ImagePlayer.ImageTrigger.CONTINUOUS;
      }
    }

    public override Task<PlaybackStatus> stop(Empty request, ServerCallContext context) {
      return Stop(ImagePlayer.StopStyle.GRACEFULLY);
    }

    public override Task<PlaybackStatus> stop_immediately(Empty request, ServerCallContext context) {
      return Stop(ImagePlayer.StopStyle.IMMEDIATELY);
    }

    Task<PlaybackStatus> Stop(ImagePlayer.StopStyle style) {
      lock (sync) {
        // Under the state lock, the player's events that the stop raises are relayed after it; a
        // player that finished by itself is no longer running, so its Stop is false.
        if (player != null) lock (state) if (player.Stop(style)) status = PBStatus.PbStopped;
        return Task.FromResult(Status());
      }
    }

    /// <summary>The state and progress that the player's events have set; each call asks for fresh progress.</summary>
    public override Task<PlaybackStatus> plstatus(Empty request, ServerCallContext context) {
      lock (sync) {
        // The result of GetProgress is discarded; the reply carries progress as the relay last
        // stored it.
        player?.GetProgress();
        return Task.FromResult(Status());
      }
    }

    PlaybackStatus Status() {
      // The three values are read under one lock, so status, id and progress belong to the same
      // moment.
      lock (state) return new PlaybackStatus { Status = status, Id = new PlaybackHandle { Id = lastId }, Progress = progress };
    }
  }
}
