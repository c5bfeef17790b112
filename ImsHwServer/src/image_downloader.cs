/*
 * Describes the gRPC service ims_hw_server.image_downloader once, as static method descriptors,
 * and uses them on both ends of a connection. There are five calls: create sends an image_header
 * and returns a DownloadHandle, add streams image_point messages and returns Empty, and format
 * sends an image_format and returns Empty. download and dlstatus each take a DownloadHandle and
 * return a DownloadStatus. The client class sends each call through its CallInvoker, while
 * BindService links the same descriptors to a server object derived from image_downloaderBase. A
 * change to a name or message type here changes what both sides expect on the wire.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace ImsHwServer {
  /// <summary>
  /// Static holder: the descriptors and marshallers below are built once, when the class is first
  /// used, and are shared by every client and binding.
  /// </summary>
  public static class image_downloader
  {
    /// <summary>
    /// gRPC joins this name with each method name to form the call path, for example
    /// /ims_hw_server.image_downloader/create. It has to match the name the remote side uses, or
    /// calls fail as unimplemented.
    /// </summary>
    static readonly string __ServiceName = "ims_hw_server.image_downloader";

    /// <summary>
    /// Each marshaller pairs protobuf serialization to a byte array with the message type's parser,
    /// so a message written on one side is rebuilt as the same type on the other.
    /// </summary>
    static readonly grpc::Marshaller<global::ImsHwServer.image_header> __Marshaller_ims_hw_server_image_header = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::ImsHwServer.image_header.Parser.ParseFrom);
    /// <summary>
    /// DownloadHandle travels both ways: it is the reply of create and the request of download and
    /// dlstatus, so this one marshaller serves all three calls.
    /// </summary>
    static readonly grpc::Marshaller<global::ImsHwServer.DownloadHandle> __Marshaller_ims_hw_server_DownloadHandle = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::ImsHwServer.DownloadHandle.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::ImsHwServer.image_point> __Marshaller_ims_hw_server_image_point = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::ImsHwServer.image_point.Parser.ParseFrom);
    /// <summary>
    /// Empty is the protobuf well-known type with no fields; add and format return it, so they
    /// report only success or a status error.
    /// </summary>
    static readonly grpc::Marshaller<global::Google.Protobuf.WellKnownTypes.Empty> __Marshaller_google_protobuf_Empty = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::Google.Protobuf.WellKnownTypes.Empty.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::ImsHwServer.image_format> __Marshaller_ims_hw_server_image_format = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::ImsHwServer.image_format.Parser.ParseFrom);
    /// <summary>
    /// DownloadStatus is the reply of both download and dlstatus.
    /// </summary>
    static readonly grpc::Marshaller<global::ImsHwServer.DownloadStatus> __Marshaller_ims_hw_server_DownloadStatus = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::ImsHwServer.DownloadStatus.Parser.ParseFrom);

    /// <summary>
    /// Unary: exactly one image_header goes in and one DownloadHandle comes back.
    /// </summary>
    static readonly grpc::Method<global::ImsHwServer.image_header, global::ImsHwServer.DownloadHandle> __Method_create = new grpc::Method<global::ImsHwServer.image_header, global::ImsHwServer.DownloadHandle>(
        grpc::MethodType.Unary,
        __ServiceName,
        "create",
        __Marshaller_ims_hw_server_image_header,
        __Marshaller_ims_hw_server_DownloadHandle);

    /// <summary>
    /// ClientStreaming: the caller writes any number of image_point messages, including none, and
    /// gets a single Empty once it completes its request stream.
    /// </summary>
    static readonly grpc::Method<global::ImsHwServer.image_point, global::Google.Protobuf.WellKnownTypes.Empty> __Method_add = new grpc::Method<global::ImsHwServer.image_point, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.ClientStreaming,
        __ServiceName,
        "add",
        __Marshaller_ims_hw_server_image_point,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// Unary: one image_format goes in and an Empty comes back.
    /// </summary>
    static readonly grpc::Method<global::ImsHwServer.image_format, global::Google.Protobuf.WellKnownTypes.Empty> __Method_format = new grpc::Method<global::ImsHwServer.image_format, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.Unary,
        __ServiceName,
        "format",
        __Marshaller_ims_hw_server_image_format,
        __Marshaller_google_protobuf_Empty);

    /// <summary>
    /// download and dlstatus have the same request and reply types and marshallers; only the method
    /// name in the call path decides which server handler runs.
    /// </summary>
    static readonly grpc::Method<global::ImsHwServer.DownloadHandle, global::ImsHwServer.DownloadStatus> __Method_download = new grpc::Method<global::ImsHwServer.DownloadHandle, global::ImsHwServer.DownloadStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "download",
        __Marshaller_ims_hw_server_DownloadHandle,
        __Marshaller_ims_hw_server_DownloadStatus);

    /// <summary>
    /// Same shape as download, registered under its own name so the server can route it to a
    /// separate handler.
    /// </summary>
    static readonly grpc::Method<global::ImsHwServer.DownloadHandle, global::ImsHwServer.DownloadStatus> __Method_dlstatus = new grpc::Method<global::ImsHwServer.DownloadHandle, global::ImsHwServer.DownloadStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "dlstatus",
        __Marshaller_ims_hw_server_DownloadHandle,
        __Marshaller_ims_hw_server_DownloadStatus);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Takes the first service of the ImagePlayerReflection file descriptor, so it describes
      // image_downloader only while that service is the first one declared there.
      get { return global::ImsHwServer.ImagePlayerReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of image_downloader</summary>
    public abstract class image_downloaderBase
    {
      /// <summary>
      /// Each handler is virtual, and unless a subclass overrides it, it fails the call with status
      /// Unimplemented and an empty detail string. A subclass therefore needs to override only the
      /// calls it supports.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::ImsHwServer.DownloadHandle> create(global::ImsHwServer.image_header request, grpc::ServerCallContext context)
      {
        // The server turns this RpcException into the status that the client receives; the client
        // side then raises its own RpcException with the same code.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// The handler gets the whole request stream. An override reads it with MoveNext and Current
      /// until MoveNext returns false, then returns the single Empty reply.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> add(grpc::IAsyncStreamReader<global::ImsHwServer.image_point> requestStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Overridden to handle format; the reply carries no data, so failure can be reported only by
      /// throwing an RpcException.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> format(global::ImsHwServer.image_format request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Receives a handle of the type that create returns and replies with a DownloadStatus.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::ImsHwServer.DownloadStatus> download(global::ImsHwServer.DownloadHandle request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Same request and reply types as download, bound to the dlstatus call.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::ImsHwServer.DownloadStatus> dlstatus(global::ImsHwServer.DownloadHandle request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for image_downloader</summary>
    public class image_downloaderClient : grpc::ClientBase<image_downloaderClient>
    {
      /// <summary>Creates a new client for image_downloader</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public image_downloaderClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for image_downloader that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public image_downloaderClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected image_downloaderClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected image_downloaderClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Every unary call has four entry points: blocking or Async, each taking either loose
      /// headers, deadline and cancellation token or a ready CallOptions. The loose form only packs
      /// its arguments into CallOptions and forwards.
      /// </summary>
      public virtual global::ImsHwServer.DownloadHandle create(global::ImsHwServer.image_header request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return create(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::ImsHwServer.DownloadHandle create(global::ImsHwServer.image_header request, grpc::CallOptions options)
      {
        // BlockingUnaryCall waits on the calling thread until the reply arrives and throws
        // RpcException on any non-OK status. The null host lets the channel use its default
        // target.
        return CallInvoker.BlockingUnaryCall(__Method_create, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.DownloadHandle> createAsync(global::ImsHwServer.image_header request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return createAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.DownloadHandle> createAsync(global::ImsHwServer.image_header request, grpc::CallOptions options)
      {
        // Returns at once; awaiting ResponseAsync yields the DownloadHandle or throws
        // RpcException, and disposing the call cancels it if it is still running.
        return CallInvoker.AsyncUnaryCall(__Method_create, null, options, request);
      }
      /// <summary>
      /// add takes no request argument, because the points are written after the call starts.
      /// </summary>
      public virtual grpc::AsyncClientStreamingCall<global::ImsHwServer.image_point, global::Google.Protobuf.WellKnownTypes.Empty> add(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return add(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncClientStreamingCall<global::ImsHwServer.image_point, global::Google.Protobuf.WellKnownTypes.Empty> add(grpc::CallOptions options)
      {
        // The caller writes points to RequestStream of the returned call, ends the stream with
        // CompleteAsync, and then awaits ResponseAsync for the Empty reply. The reply arrives only
        // after the stream has been completed.
        return CallInvoker.AsyncClientStreamingCall(__Method_add, null, options);
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty format(global::ImsHwServer.image_format request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return format(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Google.Protobuf.WellKnownTypes.Empty format(global::ImsHwServer.image_format request, grpc::CallOptions options)
      {
        // Blocks until the server answers; an Empty result means the format request succeeded.
        return CallInvoker.BlockingUnaryCall(__Method_format, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> formatAsync(global::ImsHwServer.image_format request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return formatAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Google.Protobuf.WellKnownTypes.Empty> formatAsync(global::ImsHwServer.image_format request, grpc::CallOptions options)
      {
        // Non-blocking form of format with the same status behaviour when awaited.
        return CallInvoker.AsyncUnaryCall(__Method_format, null, options, request);
      }
      public virtual global::ImsHwServer.DownloadStatus download(global::ImsHwServer.DownloadHandle request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return download(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::ImsHwServer.DownloadStatus download(global::ImsHwServer.DownloadHandle request, grpc::CallOptions options)
      {
        // Blocks until the server returns a DownloadStatus for the given handle.
        return CallInvoker.BlockingUnaryCall(__Method_download, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.DownloadStatus> downloadAsync(global::ImsHwServer.DownloadHandle request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return downloadAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.DownloadStatus> downloadAsync(global::ImsHwServer.DownloadHandle request, grpc::CallOptions options)
      {
        // Non-blocking form of download; the reply comes from ResponseAsync.
        return CallInvoker.AsyncUnaryCall(__Method_download, null, options, request);
      }
      public virtual global::ImsHwServer.DownloadStatus dlstatus(global::ImsHwServer.DownloadHandle request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return dlstatus(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::ImsHwServer.DownloadStatus dlstatus(global::ImsHwServer.DownloadHandle request, grpc::CallOptions options)
      {
        // Same blocking path as download, routed to dlstatus by its descriptor.
        return CallInvoker.BlockingUnaryCall(__Method_dlstatus, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.DownloadStatus> dlstatusAsync(global::ImsHwServer.DownloadHandle request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return dlstatusAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.DownloadStatus> dlstatusAsync(global::ImsHwServer.DownloadHandle request, grpc::CallOptions options)
      {
        // Non-blocking form of dlstatus.
        return CallInvoker.AsyncUnaryCall(__Method_dlstatus, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override image_downloaderClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this when it derives a client with altered configuration, such as
        // through WithHost, so the copy keeps this client type and its call methods.
        return new image_downloaderClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(image_downloaderBase serviceImpl)
    {
      // Builds a definition for a server's service list by pairing each descriptor with the
      // matching virtual handler of serviceImpl. Overridden handlers run, and handlers that are
      // not overridden answer Unimplemented.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_create, new grpc::UnaryServerMethod<global::ImsHwServer.image_header, global::ImsHwServer.DownloadHandle>(serviceImpl.create))
          .AddMethod(__Method_add, new grpc::ClientStreamingServerMethod<global::ImsHwServer.image_point, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.add))
          .AddMethod(__Method_format, new grpc::UnaryServerMethod<global::ImsHwServer.image_format, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.format))
          .AddMethod(__Method_download, new grpc::UnaryServerMethod<global::ImsHwServer.DownloadHandle, global::ImsHwServer.DownloadStatus>(serviceImpl.download))
          .AddMethod(__Method_dlstatus, new grpc::UnaryServerMethod<global::ImsHwServer.DownloadHandle, global::ImsHwServer.DownloadStatus>(serviceImpl.dlstatus)).Build();
    }

    /// <summary>Register service method with a service binder.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, image_downloaderBase serviceImpl)
    {
      // Binder form of the same pairing: each AddMethod hands the descriptor and a delegate to
      // serviceImpl's handler to a host that supplies its own binder.
      serviceBinder.AddMethod(__Method_create, new grpc::UnaryServerMethod<global::ImsHwServer.image_header, global::ImsHwServer.DownloadHandle>(serviceImpl.create));
      // The add call needs a ClientStreamingServerMethod delegate, because its handler takes a
      // request stream instead of one message.
      serviceBinder.AddMethod(__Method_add, new grpc::ClientStreamingServerMethod<global::ImsHwServer.image_point, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.add));
      // Binds format as a unary handler.
      serviceBinder.AddMethod(__Method_format, new grpc::UnaryServerMethod<global::ImsHwServer.image_format, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.format));
      // download and dlstatus have identical delegate types, so only the descriptor passed here
      // keeps the two calls apart.
      serviceBinder.AddMethod(__Method_download, new grpc::UnaryServerMethod<global::ImsHwServer.DownloadHandle, global::ImsHwServer.DownloadStatus>(serviceImpl.download));
      // Binds dlstatus to its own handler under its own descriptor.
      serviceBinder.AddMethod(__Method_dlstatus, new grpc::UnaryServerMethod<global::ImsHwServer.DownloadHandle, global::ImsHwServer.DownloadStatus>(serviceImpl.dlstatus));
    }

  }
}
#endregion
