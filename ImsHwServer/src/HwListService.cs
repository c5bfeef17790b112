/*
 * Exposes the shared Hardware object over gRPC. scan and scanfull stream each system that
 * Hardware.Scan finds, one message per system, as described by Hardware.Describe. connect,
 * disconnect and reset pass straight through and report Hardware's result.
 */
using System.Threading.Tasks;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using iMS;

namespace ImsHwServer {
  /// <summary>hw_list: finds the systems, connects to one and disconnects.</summary>
  public class HwListService : hw_list.hw_listBase {
    readonly Hardware hw;
    public HwListService(Hardware hw) { this.hw = hw; }

    public override Task scan(Empty request, IServerStreamWriter<ims_system> responseStream, ServerCallContext context) {
      // Plain scan passes true for all three kinds that scanfull lets the caller choose through
      // CMENET, CMUSB and CMSERIAL.
      return Stream(hw.Scan(true, true, true), responseStream);
    }

    public override Task scanfull(conn_settings request, IServerStreamWriter<ims_system> responseStream, ServerCallContext context) {
      // A missing Include becomes an empty scan_include, so all three flags passed to Scan are
      // false.
      scan_include inc = request.Include ?? new scan_include();
      return Stream(hw.Scan(inc.CMENET, inc.CMUSB, inc.CMSERIAL), responseStream);
    }

    public override Task<ConnectionStatus> connect(ims_system request, ServerCallContext context) {
      return Task.FromResult(new ConnectionStatus { IsOpen = hw.Connect(hw.Find(request.ConnPort)) });
    }

    public override Task<ConnectionStatus> disconnect(ims_system request, ServerCallContext context) {
      return Task.FromResult(new ConnectionStatus { IsOpen = hw.Disconnect(hw.Find(request.ConnPort)) });
    }

    public override Task<Empty> reset(Empty request, ServerCallContext context) {
      hw.Reset();
      return Task.FromResult(new Empty());
    }

    static async Task Stream(System.Collections.Generic.List<IMSSystem> systems, IServerStreamWriter<ims_system> responseStream) {
      foreach (IMSSystem s in systems) await responseStream.WriteAsync(Hardware.Describe(s));
    }
  }
}
