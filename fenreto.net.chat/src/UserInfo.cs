/*
 * An empty protobuf contract with no declared fields; any fields read into it are kept in the
 * extension object and written out again.
 */
namespace fenreto.net.chat {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserInfo")]
  public class UserInfo : global::ProtoBuf.IExtensible
  {
    public UserInfo() {}

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
