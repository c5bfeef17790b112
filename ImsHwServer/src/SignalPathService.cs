/*
 * Maps each signal_path call onto the iMS SignalPath, RFChannel and SystemFunc objects of the
 * connected system. With opens a SignalPath for one call and disposes it afterwards. Do runs a
 * setter through With, and Done turns a false result into FAILED_PRECONDITION. Each runs one
 * action per selected channel, and Map converts protocol enum values to iMS enum values by name.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using iMS;

namespace ImsHwServer {
  /// <summary>signal_path: sets and reads the signal path of the connected system.</summary>
  public class SignalPathService : signal_path.signal_pathBase {
    readonly Hardware hw;

    public SignalPathService(Hardware hw) { this.hw = hw; }

    /// <summary>What get gives for a SignalPath of the connected system; FAILED_PRECONDITION if none.</summary>
    T With<T>(Func<SignalPath, T> get) {
      using (var sp = new SignalPath(hw.Require())) return get(sp);
    }

    /// <summary>Runs act on the connected system; FAILED_PRECONDITION if there is none or act fails.</summary>
    Task<Empty> Do(Func<SignalPath, bool> act) { return Done(With(act)); }

    static Task<Empty> Done(bool ok) {
      if (!ok) throw new RpcException(new Status(StatusCode.FailedPrecondition, "the system did not take the setting"));
      return Task.FromResult(new Empty());
    }

    /// <summary>What act gives for each channel (1, 2, ...) that on selects, with its 0-based index.</summary>
    static T[] Each<T>(Func<RFChannel, int, T> act, params bool[] on) {
      // Channels are numbered from 1 and indices from 0: with on = (false, true, false, true), act
      // sees channels 2 and 4 at indices 1 and 3, and the result has two entries in that order.
      return Enumerable.Range(0, on.Length).Where(i => on[i]).Select(i => { using (var c = new RFChannel(i + 1)) return act(c, i); }).ToArray();
    }

    /// <summary>The iMS enum value named like the protocol's v (FrequencyDwell: FREQUENCY_DWELL, ImageAnalogA: IMAGE_ANLG_A).</summary>
    static T Map<T>(System.Enum v) where T : struct {
      // An underscore goes before every capital except the first, then the result is upper-cased
      // and ANALOG and DIGITAL are shortened; a name with no iMS counterpart makes Enum.Parse
      // throw.
      return (T)System.Enum.Parse(typeof(T), Regex.Replace(v.ToString(), "(?<=.)(?=[A-Z])", "_").ToUpperInvariant().Replace("ANALOG", "ANLG").Replace("DIGITAL", "DIG"));
    }

    /// <summary>
    /// Fractions are scaled to percent, so 0.75 becomes 75, and the non-short-circuit &amp; runs
    /// all three setters even when one fails.
    /// </summary>
    public override Task<Empty> dds_power(PowerSettings r, ServerCallContext context) {
      // PowerSettings.AmplitudeControl has SignalPath.AmplitudeControl's order (OFF, EXTERNAL, WIPER_1, WIPER_2).
      return Do(sp => sp.SetDDSPower(new Percent(r.DDSPower * 100)) & sp.SetAmplitudeControl((SignalPath.AmplitudeControl)r.Src)
                    & sp.SetWiperPower(new Percent(r.Wiper1Power * 100), new Percent(r.Wiper2Power * 100)));
    }

    public override Task<Empty> channel_power(ChannelPowerSettings r, ServerCallContext context) {
      // r.Channel goes to RFChannel unchanged, numbered from 1 just as Each numbers the channels.
      return Do(sp => { using (var c = new RFChannel((int)r.Channel)) return sp.SetChannelPower(c, new Percent(r.PowerLevel * 100), Map<SignalPath.PowerControl>(r.Src)); });
    }

    public override Task<Empty> phase_tune(PhaseTunings r, ServerCallContext context) {
      double[] turns = { r.Ch1, r.Ch2, r.Ch3, r.Ch4 };
      // Tunings are given in turns, so 0.25 becomes 90 degrees; all four channels are tuned, and &
      // still sets channel reversal whatever the tunings returned.
      return Do(sp => Each((c, i) => sp.SetPhaseTuning(c, new Degrees(turns[i] * 360)), true, true, true, true).All(ok => ok) & sp.SetChannelReversal(r.Reverse));
    }

    public override Task<Empty> rf_enable(MasterSwitch r, ServerCallContext context) {
      // SystemFunc works on the system rather than the signal path, so this call skips Do and
      // checks its result through Done directly.
      using (var f = new SystemFunc(hw.Require()))
        return Done(f.EnableAmplifier(r.AmplifierEn) & f.EnableRFChannels(r.RFChannel12En, r.RFChannel34En) & f.EnableExternal(r.ExternalEn));
    }

    public override Task<Empty> set_tone(CalibrationTone r, ServerCallContext context) {
      return Do(sp => { using (var t = Hardware.Fap(r.Freq, r.Ampl, r.Phs)) return sp.SetCalibrationTone(t); });
    }

    public override Task<Empty> clear_tone(Empty r, ServerCallContext context) { return Do(sp => sp.ClearTone()); }

    public override Task<Empty> hold_tone(ChannelFlags r, ServerCallContext context) {
      // Only flagged channels are held; with no flags Each returns an empty array, All gives true
      // and the call succeeds without touching any channel.
      return Do(sp => Each((c, i) => sp.HoldTone(c), r.Ch1, r.Ch2, r.Ch3, r.Ch4).All(ok => ok));
    }

    public override Task<Empty> free_tone(ChannelFlags r, ServerCallContext context) {
      return Do(sp => Each((c, i) => sp.FreeTone(c), r.Ch1, r.Ch2, r.Ch3, r.Ch4).All(ok => ok));
    }

    public override Task<ChannelFlags> get_hold_state(Empty r, ServerCallContext context) {
      return Task.FromResult(With(sp => {
        // All four channels are asked, so the array always has four entries in channel order.
        bool[] h = Each((c, i) => sp.IsToneHeld(c), true, true, true, true);
        return new ChannelFlags { Ch1 = h[0], Ch2 = h[1], Ch3 = h[2], Ch4 = h[3] };
      }));
    }

    // up_ramp and down_ramp are taken as milliseconds (passed as fractional UnitFloatDuration seconds).
    public override Task<Empty> set_enh_tone(EnhancedTone r, ServerCallContext context) {
      // One true per Chan entry selects channels 1 to n, with entry i going to channel i + 1.
      return Do(sp => Each((c, i) => {
        var ch = r.Chan[i];
        // An UpRamp of 250 becomes 0.25 seconds.
        using (var t = new SweepTone(Hardware.Fap(ch.StartFreq, ch.Ampl, ch.StartPhs), Hardware.Fap(ch.EndFreq, ch.Ampl, ch.EndPhs),
                                     new UnitFloatDuration(ch.UpRamp / 1000.0), new UnitFloatDuration(ch.DownRamp / 1000.0), (int)ch.NSteps,
                                     Map<ENHANCED_TONE_MODE>(ch.Mode), Map<DAC_CURRENT_REFERENCE>(ch.DacRef)))
          return sp.SetEnhancedTone(c, t);
      }, r.Chan.Select(ch => true).ToArray()).All(ok => ok));
    }

    public override Task<Empty> control_enh_sweep(SweepControl r, ServerCallContext context) {
      return Do(sp => sp.ControlEnhancedSweep(r.ManualTriggerEnable, r.TrigCh1, r.TrigCh2, r.TrigCh3, r.TrigCh4));
    }

    public override Task<Empty> clear_enh_tone(Empty r, ServerCallContext context) { return Do(sp => sp.ClearEnhancedTone()); }

    public override Task<Empty> set_sync_map(SyncMapping r, ServerCallContext context) {
      return Do(sp => sp.AssignSyncOutput(Map<SignalPath.SYNC_SINK>(r.Sink), Map<SignalPath.SYNC_SRC>(r.Src)));
    }

    public override Task<Empty> set_sync_delay(SyncDelay r, ServerCallContext context) {
      // Bit i is set for each true PulseEnBits entry, so (true, false, true) gives 5; PulseEnAll
      // sets all 32 bits instead.
      uint mask = r.PulseEnAll ? uint.MaxValue : r.PulseEnBits.Select((on, i) => on ? 1u << i : 0).Aggregate(0u, (m, b) => m | b);
      return Do(sp => sp.ConfigureSyncDigitalOutput(r.Delay, r.PulseLength, mask, r.Invert));
    }

    public override Task<Empty> set_chan_delay(ChanDelay r, ServerCallContext context) {
      return Do(sp => sp.SetChannelDelay(r.Delay12, r.Delay34));
    }

    public override Task<SignalPathStatus> get_status(Empty r, ServerCallContext context) {
      // Both flags are read from the single SignalPath opened for this call.
      return Task.FromResult(With(sp => new SignalPathStatus { CalibrationTonePlaying = sp.IsCalibrationTonePlaying(), EnhancedTonePlaying = sp.IsEnhancedTonePlaying() }));
    }

    public override Task<Empty> clear_phase(Empty r, ServerCallContext context) { return Do(sp => sp.ClearPhase()); }

    public override Task<Empty> auto_clear(BoolValue r, ServerCallContext context) { return Do(sp => sp.AutoClearPhase(r.Value)); }
  }
}
