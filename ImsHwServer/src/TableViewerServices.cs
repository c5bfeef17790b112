/*
 * Serves two gRPC services that share one Hardware object. Each call looks up a system by the
 * request's ConnPort and opens a viewer on it. The call then either streams the viewer's table one
 * message per row or returns a single validity flag. Viewers and entries are disposed once they
 * have been read, so no native table outlives the call.
 */
using System.Threading.Tasks;
using Google.Protobuf;
using Grpc.Core;
using iMS;

namespace ImsHwServer {
  /// <summary>image_table_viewer: the images stored on a system.</summary>
  public class ImageTableViewerService : image_table_viewer.image_table_viewerBase {
    readonly Hardware hw;
    public ImageTableViewerService(Hardware hw) { this.hw = hw; }

    public override async Task image_detail(ims_system request, IServerStreamWriter<image_table_entry> responseStream, ServerCallContext context) {
      // The viewer is disposed only after the last write has been awaited, so it stays open across
      // the whole stream.
      using (var viewer = new ImageTableViewer(hw.Find(request.ConnPort))) {
        for (int i = 0; i < viewer.Count; i++) {
          // Each entry is disposed once its message has been written, before the next index is
          // read; viewer.Count is read again on every pass.
          using (ImageTableEntry e = viewer[i])
            await responseStream.WriteAsync(new image_table_entry {
              Index = e.Index, NPts = e.NumPts, Uuid = ByteString.CopyFrom(e.UUID.ToByteArray()), Name = e.Name
            });
        }
      }
    }
  }

  /// <summary>filesystem_table_viewer: the files stored in a system's synthesiser.</summary>
  public class FilesystemTableViewerService : filesystem_table_viewer.filesystem_table_viewerBase {
    readonly Hardware hw;
    public FilesystemTableViewerService(Hardware hw) { this.hw = hw; }

    public override async Task fileentry_detail(ims_system request, IServerStreamWriter<filesystem_table_entry> responseStream, ServerCallContext context) {
      using (var viewer = new FileSystemTableViewer(hw.Find(request.ConnPort))) {
        for (int i = 0; i < viewer.Count; i++) {
          using (FileSystemTableEntry e = viewer[i])
            await responseStream.WriteAsync(new filesystem_table_entry {
              Type = (int)e.Type, Addr = e.Addr, Length = e.Length, Isdefault = e.IsDefault, Name = e.Name
            });
        }
      }
    }

    /// <summary>
    /// Runs synchronously: IsValid is read before the viewer is disposed, and the result is wrapped
    /// in a completed task.
    /// </summary>
    public override Task<FilesystemValid> is_valid(ims_system request, ServerCallContext context) {
      using (var viewer = new FileSystemTableViewer(hw.Find(request.ConnPort)))
        return Task.FromResult(new FilesystemValid { Valid = viewer.IsValid() });
    }
  }
}
