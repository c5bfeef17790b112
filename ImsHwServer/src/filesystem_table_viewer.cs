#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace ImsHwServer {
  public static class filesystem_table_viewer
  {
    /// <summary>
    /// This must equal the full service name the hardware server registers, package plus service.
    /// On a mismatch every call fails with status Unimplemented.
    /// </summary>
    static readonly string __ServiceName = "ims_hw_server.filesystem_table_viewer";

    /// <summary>
    /// Each marshaller serializes with ToByteArray and parses with the message's own Parser. Both
    /// ends must agree on the message definitions.
    /// </summary>
    static readonly grpc::Marshaller<global::ImsHwServer.ims_system> __Marshaller_ims_hw_server_ims_system = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::ImsHwServer.ims_system.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::ImsHwServer.filesystem_table_entry> __Marshaller_ims_hw_server_filesystem_table_entry = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::ImsHwServer.filesystem_table_entry.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::ImsHwServer.FilesystemValid> __Marshaller_ims_hw_server_FilesystemValid = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::ImsHwServer.FilesystemValid.Parser.ParseFrom);

    /// <summary>
    /// Server streaming: one ims_system request yields a sequence of filesystem_table_entry
    /// messages, one per stored file.
    /// </summary>
    static readonly grpc::Method<global::ImsHwServer.ims_system, global::ImsHwServer.filesystem_table_entry> __Method_fileentry_detail = new grpc::Method<global::ImsHwServer.ims_system, global::ImsHwServer.filesystem_table_entry>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "fileentry_detail",
        __Marshaller_ims_hw_server_ims_system,
        __Marshaller_ims_hw_server_filesystem_table_entry);

    /// <summary>
    /// Unary: one ims_system request gets one FilesystemValid reply.
    /// </summary>
    static readonly grpc::Method<global::ImsHwServer.ims_system, global::ImsHwServer.FilesystemValid> __Method_is_valid = new grpc::Method<global::ImsHwServer.ims_system, global::ImsHwServer.FilesystemValid>(
        grpc::MethodType.Unary,
        __ServiceName,
        "is_valid",
        __Marshaller_ims_hw_server_ims_system,
        __Marshaller_ims_hw_server_FilesystemValid);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 0 is this service's position in the FilesystemTable file descriptor.
      get { return global::ImsHwServer.FilesystemTableReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of filesystem_table_viewer</summary>
    public abstract class filesystem_table_viewerBase
    {
      /// <summary>
      /// // Returns fileentry for all files stored in the filesystem
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task fileentry_detail(global::ImsHwServer.ims_system request, grpc::IServerStreamWriter<global::ImsHwServer.filesystem_table_entry> responseStream, grpc::ServerCallContext context)
      {
        // A handler that is not overridden answers the client with status Unimplemented instead of
        // failing inside the server.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Reports if the filesystemtable on the ims is valid
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::ImsHwServer.FilesystemValid> is_valid(global::ImsHwServer.ims_system request, grpc::ServerCallContext context)
      {
        // Same rule as fileentry_detail: it answers Unimplemented unless overridden.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for filesystem_table_viewer</summary>
    public class filesystem_table_viewerClient : grpc::ClientBase<filesystem_table_viewerClient>
    {
      /// <summary>Creates a new client for filesystem_table_viewer</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public filesystem_table_viewerClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for filesystem_table_viewer</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public filesystem_table_viewerClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected filesystem_table_viewerClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected filesystem_table_viewerClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// // Returns fileentry for all files stored in the filesystem
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::ImsHwServer.filesystem_table_entry> fileentry_detail(global::ImsHwServer.ims_system request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
      	// Packs the optional headers, deadline and token into CallOptions. A null deadline means
      	// the call has no deadline.
      	return fileentry_detail(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// // Returns fileentry for all files stored in the filesystem
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncServerStreamingCall<global::ImsHwServer.filesystem_table_entry> fileentry_detail(global::ImsHwServer.ims_system request, grpc::CallOptions options)
      {
        // A null host lets the channel use its default target. Entries are read from
        // ResponseStream, and the server may send any number of them, including none. Disposing
        // the returned call before the stream ends cancels it.
        return CallInvoker.AsyncServerStreamingCall(__Method_fileentry_detail, null, options, request);
      }
      /// <summary>
      /// Reports if the filesystemtable on the ims is valid
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::ImsHwServer.FilesystemValid is_valid(global::ImsHwServer.ims_system request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
      	return is_valid(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Reports if the filesystemtable on the ims is valid
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::ImsHwServer.FilesystemValid is_valid(global::ImsHwServer.ims_system request, grpc::CallOptions options)
      {
        // This blocks the calling thread until the reply arrives or the deadline or token ends the
        // call. Failures surface as RpcException.
        return CallInvoker.BlockingUnaryCall(__Method_is_valid, null, options, request);
      }
      /// <summary>
      /// Reports if the filesystemtable on the ims is valid
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.FilesystemValid> is_validAsync(global::ImsHwServer.ims_system request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
      	return is_validAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Reports if the filesystemtable on the ims is valid
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.FilesystemValid> is_validAsync(global::ImsHwServer.ims_system request, grpc::CallOptions options)
      {
        // Non-blocking form of is_valid. Await the returned call, or its ResponseAsync, to get the
        // reply without tying up the calling thread.
        return CallInvoker.AsyncUnaryCall(__Method_is_valid, null, options, request);
      }
      /// <summary>Creates a new instance of client from given ClientBaseConfiguration.</summary>
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "configuration", Justification = "Can be null")]
      protected override filesystem_table_viewerClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase uses this to build copies with a different configuration, such as through
        // WithHost.
        return new filesystem_table_viewerClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    public static grpc::ServerServiceDefinition BindService(filesystem_table_viewerBase serviceImpl)
    {
      // Binds both handlers to their method definitions. A handler not overridden in serviceImpl
      // still answers Unimplemented.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_fileentry_detail, serviceImpl.fileentry_detail)
          .AddMethod(__Method_is_valid, serviceImpl.is_valid).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "serviceImpl", Justification = "Don't check for warnings here")]
    public static void BindService(grpc::ServiceBinderBase serviceBinder, filesystem_table_viewerBase serviceImpl)
    {
      // A null serviceImpl registers the method with a null handler. The binder then learns the
      // method definition without an implementation.
      serviceBinder.AddMethod(__Method_fileentry_detail, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::ImsHwServer.ims_system, global::ImsHwServer.filesystem_table_entry>(serviceImpl.fileentry_detail));
      serviceBinder.AddMethod(__Method_is_valid, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ImsHwServer.ims_system, global::ImsHwServer.FilesystemValid>(serviceImpl.is_valid));
    }

}
}
#endregion
