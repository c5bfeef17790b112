#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace ImsHwServer {
  public static class image_table_viewer
  {
    /// <summary>
    /// Must match the service name the server registers. With the method name, it forms the call
    /// path "/ims_hw_server.image_table_viewer/image_detail".
    /// </summary>
    static readonly string __ServiceName = "ims_hw_server.image_table_viewer";

    /// <summary>
    /// Serialises with ToByteArray and parses with the message's own parser, so client and server
    /// must agree on the ims_system schema.
    /// </summary>
    static readonly grpc::Marshaller<global::ImsHwServer.ims_system> __Marshaller_ims_hw_server_ims_system = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::ImsHwServer.ims_system.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::ImsHwServer.image_table_entry> __Marshaller_ims_hw_server_image_table_entry = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::ImsHwServer.image_table_entry.Parser.ParseFrom);

    /// <summary>
    /// Server streaming: one ims_system request yields zero or more image_table_entry messages,
    /// which are read until the server ends the stream.
    /// </summary>
    static readonly grpc::Method<global::ImsHwServer.ims_system, global::ImsHwServer.image_table_entry> __Method_image_detail = new grpc::Method<global::ImsHwServer.ims_system, global::ImsHwServer.image_table_entry>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "image_detail",
        __Marshaller_ims_hw_server_ims_system,
        __Marshaller_ims_hw_server_image_table_entry);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 0 takes the first service declared in the ImageTableReflection descriptor.
      get { return global::ImsHwServer.ImageTableReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of image_table_viewer</summary>
    public abstract class image_table_viewerBase
    {
      public virtual global::System.Threading.Tasks.Task image_detail(global::ImsHwServer.ims_system request, grpc::IServerStreamWriter<global::ImsHwServer.image_table_entry> responseStream, grpc::ServerCallContext context)
      {
        // An implementation that does not override this makes the client receive
        // StatusCode.Unimplemented.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for image_table_viewer</summary>
    public partial class image_table_viewerClient : grpc::ClientBase<image_table_viewerClient>
    {
      /// <summary>Creates a new client for image_table_viewer</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public image_table_viewerClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for image_table_viewer that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public image_table_viewerClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected image_table_viewerClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected image_table_viewerClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// A null deadline means the call has no time limit. Cancelling the token aborts the stream.
      /// </summary>
      public virtual grpc::AsyncServerStreamingCall<global::ImsHwServer.image_table_entry> image_detail(global::ImsHwServer.ims_system request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return image_detail(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncServerStreamingCall<global::ImsHwServer.image_table_entry> image_detail(global::ImsHwServer.ims_system request, grpc::CallOptions options)
      {
        // A null host leaves the target to the channel or call invoker.
        return CallInvoker.AsyncServerStreamingCall(__Method_image_detail, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override image_table_viewerClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this to build reconfigured copies of the client.
        return new image_table_viewerClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(image_table_viewerBase serviceImpl)
    {
      // image_detail is the only method bound, so any other path on this service is unknown to the
      // server.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_image_detail, serviceImpl.image_detail).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, image_table_viewerBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_image_detail, serviceImpl.image_detail);
    }

  }
}
#endregion
