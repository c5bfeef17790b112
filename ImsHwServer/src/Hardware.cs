using System.Collections.Generic;
using System.Linq;
using Grpc.Core;
using iMS;

namespace ImsHwServer {
  /// <summary>
  /// What the server knows of the hardware: the systems it has found, by ConnPort, and the one it is
  /// connected to, on which the services that name no system work. Shared by all services.
  /// </summary>
  public class Hardware {
    readonly Dictionary<string, IMSSystem> found = new Dictionary<string, IMSSystem>();
    IMSSystem connected;

    /// <summary>Scans the chosen interfaces; the systems found are kept (a known one is not replaced).</summary>
    public List<IMSSystem> Scan(bool enet, bool usb, bool serial) {
      using (var list = new ConnectionList { CM_ENET = enet, CM_USB = usb, CM_SERIAL = serial }) {
        int n = list.Scan();
        lock (found) {
          var systems = new List<IMSSystem>();
          for (int i = 0; i < n; i++) {
            IMSSystem s = list[i];
            string port = s.ConnPort();
            if (found.TryGetValue(port, out IMSSystem known)) s = known; else found[port] = s;
            systems.Add(s);
          }
          return systems;
        }
      }
    }

    /// <summary>The system found on port; NOT_FOUND if there is none.</summary>
    public IMSSystem Find(string port) {
      lock (found) {
        if (found.TryGetValue(port, out IMSSystem s)) return s;
      }
      throw new RpcException(new Status(StatusCode.NotFound, "no system found on " + port));
    }

    public IMSSystem Connected {
      get { lock (found) return connected; }
    }

    /// <summary>The connected system; FAILED_PRECONDITION if there is none.</summary>
    public IMSSystem Require() {
      IMSSystem s = Connected;
      if (s == null || !s.Open()) throw new RpcException(new Status(StatusCode.FailedPrecondition, "no system is connected"));
      return s;
    }

    public bool Connect(IMSSystem s) {
      s.Connect();
      lock (found) connected = s;
      return s.Open();
    }

    public bool Disconnect(IMSSystem s) {
      s.Disconnect();
      lock (found) if (connected == s) connected = null;
      return s.Open();
    }

    /// <summary>Disconnects and forgets every system found.</summary>
    public void Reset() {
      lock (found) {
        foreach (IMSSystem s in found.Values) s.Disconnect();
        found.Clear();
        connected = null;
      }
    }

    /// <summary>A system as the protocol describes it (build_time has no source and stays unset).</summary>
    public static ims_system Describe(IMSSystem s) {
      IMSController c = s.Ctlr();
      IMSSynthesiser y = s.Synth();
      var d = new ims_system { ConnPort = s.ConnPort() };
      if (c.IsValid()) {
        using (IMSController.Capabilities cap = c.GetCap())
          d.Ctlr = new ims_system.Types.controller {
            Model = c.Model(), Description = c.Description(), Version = Version(c.GetVersion()),
            Cap = new ims_system.Types.controller.Types.capabilities {
              NSynth = cap.nSynthInterfaces, FastTransfer = cap.FastImageTransfer, MaxImgSize = cap.MaxImageSize,
              SimPlayback = cap.SimultaneousPlayback, MaxImgRate = cap.MaxImageRate.Value, RemoteUpgrade = cap.RemoteUpgrade
            }
          };
      }
      if (y.IsValid()) {
        using (IMSSynthesiser.Capabilities cap = y.GetCap())
          d.Synth = new ims_system.Types.synthesiser {
            Model = y.Model(), Description = y.Description(), Version = Version(y.GetVersion()),
            Cap = new ims_system.Types.synthesiser.Types.capabilities {
              LowerFreq = cap.lowerFrequency.Value * 1e6, UpperFreq = cap.upperFrequency.Value * 1e6, FreqBits = cap.freqBits,
              AmplBits = cap.amplBits, PhsBits = cap.phaseBits, LutDepth = cap.LUTDepth, LutAmplBits = cap.LUTAmplBits,
              LutPhsBits = cap.LUTPhaseBits, LutSyncaBits = cap.LUTSyncABits, LutSyncdBits = cap.LUTSyncDBits,
              Channels = cap.channels, RemoteUpgrade = cap.RemoteUpgrade, ChannelComp = cap.ChannelComp
            }
          };
      }
      return d;
    }

    /// <summary>
    /// One channel from the protocol's units (Hz, fraction of full scale, turns) in the iMS library's
    /// (MHz, Percent, Degrees).
    /// </summary>
    public static FAP Fap(double hz, double fraction, double turns) {
      return new FAP(new MHz(hz * 1e-6), new Percent(fraction * 100), new Degrees(turns * 360));
    }

    static ims_system.Types.fw_version Version(FWVersion v) {
      return new ims_system.Types.fw_version { Major = v.major, Minor = v.minor, Revision = v.revision };
    }
  }

  /// <summary>Hands each event of an iMS object to a delegate: the message and its int parameter, if any.</summary>
  public class EventRelay : IEventHandler {
    readonly System.Action<int, int> onEvent;
    public EventRelay(System.Action<int, int> onEvent) { this.onEvent = onEvent; }
    public override void EventAction(SWIGTYPE_p_void sender, int message) { onEvent(message, 0); }
    public override void EventAction(SWIGTYPE_p_void sender, int message, int param) { onEvent(message, param); }
  }
}
