#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using grpc = global::Grpc.Core;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {

  /// <summary>
  /// Holds the remote-call definitions for the compensation upload service: create, add, download
  /// and dlstatus. It also holds the client stub and the server base class that share them.
  /// </summary>
  public static class compensation_downloader
  {
    /// <summary>
    /// Every method path is built from this name. It must match the name the hardware server
    /// registers, or each call ends with status Unimplemented.
    /// </summary>
    static readonly string __ServiceName = "ims_hw_server.compensation_downloader";

    /// <summary>
    /// Each marshaller turns a message into its protobuf byte array and back with that type's
    /// static parser. Each request or response type needs one.
    /// </summary>
    static readonly grpc::Marshaller<global::ImsHwServer.compensation_header> __Marshaller_ims_hw_server_compensation_header = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::ImsHwServer.compensation_header.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::ImsHwServer.DownloadHandle> __Marshaller_ims_hw_server_DownloadHandle = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::ImsHwServer.DownloadHandle.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::ImsHwServer.compensation_point> __Marshaller_ims_hw_server_compensation_point = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::ImsHwServer.compensation_point.Parser.ParseFrom);
    /// <summary>
    /// Empty is the protobuf well-known type with no fields. It serves as the reply to add, which
    /// returns no data.
    /// </summary>
    static readonly grpc::Marshaller<global::Google.Protobuf.WellKnownTypes.Empty> __Marshaller_google_protobuf_Empty = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Google.Protobuf.WellKnownTypes.Empty.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::ImsHwServer.compensation_download> __Marshaller_ims_hw_server_compensation_download = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::ImsHwServer.compensation_download.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::ImsHwServer.DownloadStatus> __Marshaller_ims_hw_server_DownloadStatus = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::ImsHwServer.DownloadStatus.Parser.ParseFrom);

    /// <summary>
    /// create is unary. It sends a compensation_header and gets back a DownloadHandle, the type
    /// that dlstatus later takes and that compensation_download carries as Context.
    /// </summary>
    static readonly grpc::Method<global::ImsHwServer.compensation_header, global::ImsHwServer.DownloadHandle> __Method_create = new grpc::Method<global::ImsHwServer.compensation_header, global::ImsHwServer.DownloadHandle>(
        grpc::MethodType.Unary,
        __ServiceName,
        "create",
        __Marshaller_ims_hw_server_compensation_header,
        __Marshaller_ims_hw_server_DownloadHandle);

    /// <summary>
    /// add is client-streaming. Any number of compensation_point messages go up on one call, and
    /// the single Empty reply comes only after the client completes its request stream.
    /// </summary>
    static readonly grpc::Method<global::ImsHwServer.compensation_point, global::Google.Protobuf.WellKnownTypes.Empty> __Method_add = new grpc::Method<global::ImsHwServer.compensation_point, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.ClientStreaming,
        __ServiceName,
        "add",
        __Marshaller_ims_hw_server_compensation_point,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// download is unary. Its request pairs a handle with a channel number, and the answer is a
    /// DownloadStatus.
    /// </summary>
    static readonly grpc::Method<global::ImsHwServer.compensation_download, global::ImsHwServer.DownloadStatus> __Method_download = new grpc::Method<global::ImsHwServer.compensation_download, global::ImsHwServer.DownloadStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "download",
        __Marshaller_ims_hw_server_compensation_download,
        __Marshaller_ims_hw_server_DownloadStatus);

    /// <summary>
    /// dlstatus takes only a handle and returns the same DownloadStatus type as download, so it can
    /// be called repeatedly for the same upload.
    /// </summary>
    static readonly grpc::Method<global::ImsHwServer.DownloadHandle, global::ImsHwServer.DownloadStatus> __Method_dlstatus = new grpc::Method<global::ImsHwServer.DownloadHandle, global::ImsHwServer.DownloadStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "dlstatus",
        __Marshaller_ims_hw_server_DownloadHandle,
        __Marshaller_ims_hw_server_DownloadStatus);

    /// <summary>Service descriptor</summary>
    public static pbr::ServiceDescriptor Descriptor
    {
      // Index 0 means the first service declared in CompensationReflection's descriptor.
      // Reordering services there changes which descriptor this returns.
      get { return global::ImsHwServer.CompensationReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of compensation_downloader</summary>
    public abstract class compensation_downloaderBase
    {
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::ImsHwServer.DownloadHandle> create(global::ImsHwServer.compensation_header request, grpc::ServerCallContext context)
      {
        // This is the default for any method a server subclass does not override. The caller
        // receives status Unimplemented with an empty detail string.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="requestStream">Used for reading requests from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> add(grpc::IAsyncStreamReader<global::ImsHwServer.compensation_point> requestStream, grpc::ServerCallContext context)
      {
        // The client's ResponseAsync completes only when the returned task does.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::ImsHwServer.DownloadStatus> download(global::ImsHwServer.compensation_download request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::ImsHwServer.DownloadStatus> dlstatus(global::ImsHwServer.DownloadHandle request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for compensation_downloader</summary>
    public class compensation_downloaderClient : grpc::ClientBase<compensation_downloaderClient>
    {
      /// <summary>Creates a new client for compensation_downloader</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public compensation_downloaderClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for compensation_downloader that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public compensation_downloaderClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected compensation_downloaderClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected compensation_downloaderClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::ImsHwServer.DownloadHandle create(global::ImsHwServer.compensation_header request, grpc::CallOptions options)
      {
        // Blocks the calling thread until the reply arrives, the deadline passes or the token
        // cancels. Any non-OK status is thrown as RpcException. On the WPF UI thread this freezes
        // the window, so use createAsync there.
        return CallInvoker.BlockingUnaryCall(__Method_create, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::ImsHwServer.DownloadHandle create(global::ImsHwServer.compensation_header request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // With no deadline the call may wait indefinitely for an unresponsive server.
        return create(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.DownloadHandle> createAsync(global::ImsHwServer.compensation_header request, grpc::CallOptions options) {
        // Returns at once. Await ResponseAsync for the handle, and failures surface there as
        // RpcException.
        return CallInvoker.AsyncUnaryCall(__Method_create, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.DownloadHandle> createAsync(global::ImsHwServer.compensation_header request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return createAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncClientStreamingCall<global::ImsHwServer.compensation_point, global::Google.Protobuf.WellKnownTypes.Empty> add(grpc::CallOptions options) {
        // This takes no request argument. Write points to RequestStream, then call CompleteAsync,
        // then await ResponseAsync. Without CompleteAsync the server never sends its reply.
        return CallInvoker.AsyncClientStreamingCall(__Method_add, null, options);
      }
      public virtual grpc::AsyncClientStreamingCall<global::ImsHwServer.compensation_point, global::Google.Protobuf.WellKnownTypes.Empty> add(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return add(new grpc::CallOptions(headers, deadline, cancellationToken));
      }

      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::ImsHwServer.DownloadStatus download(global::ImsHwServer.compensation_download request, grpc::CallOptions options)
      {
        // Blocks like create. Prefer downloadAsync on the UI thread.
        return CallInvoker.BlockingUnaryCall(__Method_download, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::ImsHwServer.DownloadStatus download(global::ImsHwServer.compensation_download request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return download(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.DownloadStatus> downloadAsync(global::ImsHwServer.compensation_download request, grpc::CallOptions options) {
        return CallInvoker.AsyncUnaryCall(__Method_download, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.DownloadStatus> downloadAsync(global::ImsHwServer.compensation_download request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return downloadAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }

      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::ImsHwServer.DownloadStatus dlstatus(global::ImsHwServer.DownloadHandle request, grpc::CallOptions options)
      {
        // Blocks like create. When polling repeatedly from the UI, dlstatusAsync avoids stalling
        // the window.
        return CallInvoker.BlockingUnaryCall(__Method_dlstatus, null, options, request);
      }
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::ImsHwServer.DownloadStatus dlstatus(global::ImsHwServer.DownloadHandle request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return dlstatus(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.DownloadStatus> dlstatusAsync(global::ImsHwServer.DownloadHandle request, grpc::CallOptions options) {
        return CallInvoker.AsyncUnaryCall(__Method_dlstatus, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.DownloadStatus> dlstatusAsync(global::ImsHwServer.DownloadHandle request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken)) {
        return dlstatusAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override compensation_downloaderClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this when it builds a copy of the client with a changed configuration,
        // such as WithHost.
        return new compensation_downloaderClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(compensation_downloaderBase serviceImpl)
    {
      // Each method must be added here. A method left out is answered with Unimplemented even if
      // the implementation overrides it.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_create, serviceImpl.create)
          .AddMethod(__Method_add, serviceImpl.add)
          .AddMethod(__Method_download, serviceImpl.download)
          .AddMethod(__Method_dlstatus, serviceImpl.dlstatus).Build();
    }

    /// <summary>Register a service implementation with a service binder.
    ///  Useful when customizing the service binding logic.
    ///  Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, compensation_downloaderBase serviceImpl)
    {
      // These are the same four bindings as BindService above, for a custom binder. Keep the two
      // lists in step.
      serviceBinder.AddMethod(__Method_create, serviceImpl.create);
      serviceBinder.AddMethod(__Method_add, serviceImpl.add);
      serviceBinder.AddMethod(__Method_download, serviceImpl.download);
      serviceBinder.AddMethod(__Method_dlstatus, serviceImpl.dlstatus);
    }

  }
}

#endregion Designer generated code
