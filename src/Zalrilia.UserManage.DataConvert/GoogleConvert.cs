/*
 * Converts objects to and from protobuf bytes with protobuf-net, and converts an object's text to
 * and from bytes. The ToProtoBuf overloads without a stream each create their own MemoryStream and
 * pass it to the overload that takes a stream. The byte-array LoadProtoBuf extension wraps the
 * buffer in a stream and passes it to the overload that takes a stream.
 */
using System;
using System.IO;
using System.Text;
using ProtoBuf;

namespace Zalrilia.UserManage.DataConvert
{
    public static class GoogleConvert
    {
        /// <summary>
        /// 转换自定义类型
        /// </summary>
        public static byte[] ToProtoBuf<T>(MemoryStream stream, T instance)
        {
            try
            {
                Serializer.Serialize(stream, instance);
                // ToArray copies the whole stream whatever its position, so any bytes a caller's
                // stream already held come back in front of the serialized data.
                return stream.ToArray();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 转换自定义类型
        /// </summary>
        public static byte[] ToProtoBuf<T>(T instance)
        {
            try
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    byte[] _VAR = ToProtoBuf(stream, instance);
                    stream.Close();
                    return _VAR;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 转换自定义类型
        /// </summary>
        public static byte[] ToProtoBuf<T>(ref int Len, T instance)
        {
            try
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    byte[] _VAR = ToProtoBuf(stream, instance);
                    // Len is set to the length of the returned array; for example, a 12-byte
                    // result sets Len to 12.
                    Len = _VAR.Length;
                    stream.Close();
                    return _VAR;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 加载自定义类型
        /// </summary>
        public static T LoadProtoBuf<T>(this byte[] buffer)
        {
            try
            {
                // A MemoryStream built over the buffer reads it in place, and a null buffer makes
                // this constructor throw ArgumentNullException.
                using (Stream stream = new MemoryStream(buffer))
                {
                    T _VAR = LoadProtoBuf<T>(stream);
                    stream.Close();
                    return _VAR;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static T LoadProtoBuf<T>(Stream stream)
        {
            // protobuf-net reads from the stream's current position up to its end.
            return Serializer.Deserialize<T>(stream);
        }

        /// <summary>
        /// 对象转字节数组
        /// </summary>
        public static byte[] ObjectToBytes(object _o)
        {
            try
            {
                // A null object gives an empty array instead of an exception.
                if (_o == null)
                    return new byte[0];

                // Only the object's ToString text is encoded. Encoding.Default depends on the
                // runtime and machine, so BytesToObject must decode with that same encoding.
                return Encoding.Default.GetBytes(_o.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 字节数组到对象的转换
        /// </summary>
        public static string BytesToObject(byte[] _bytes)
        {
            try
            {
                // A null array gives an empty string, the same result that decoding
                // ObjectToBytes(null) would give.
                if (_bytes == null)
                    return string.Empty;

                return Encoding.Default.GetString(_bytes);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
