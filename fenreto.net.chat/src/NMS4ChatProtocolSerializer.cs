using System;
using System.IO;
using ProtoBuf.Meta;

namespace fenreto.net.chat {

  /// <summary>
  /// Writes and reads the chat contracts through protobuf-net's default runtime model.
  /// </summary>
  public class NMS4ChatProtocolSerializer
  {
    public void Serialize(Stream dest, object value)
    {
      RuntimeTypeModel.Default.Serialize(dest, value);
    }

    public object Deserialize(Stream source, object value, Type type)
    {
      return RuntimeTypeModel.Default.Deserialize(source, value, type);
    }
  }

}
