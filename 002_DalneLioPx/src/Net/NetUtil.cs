/*
 * Shared network helpers: big-endian conversion between an int and 4 bytes, parsing received
 * protobuf bytes into the main or talk message type with their extensions registered, and
 * formatting byte counts as readable sizes.
 */
using System;
using Google.ProtocolBuffers;
using com.zenvovex.px.protocol.protobuf;
using com.zenvovex.chat.protocol.protobuf;
using UnityEngine;
using System.Net.Sockets;

namespace DalneLio.Px.Net
{
    public class NetUtil
    {
        public const int SOCKET_CONNECT_TIME_OUT = 10;
        public const float TIME_OUT = 10f;
        public const float NET_WATTING_LAG = 0.2f;
        public const int MessageCmdInitValue = System.Int32.MinValue;
        /// <summary>
        /// Treats b[0] as the most significant byte, so a 4-byte array {0x00, 0x00, 0x01, 0x02}
        /// gives 258. Each shift is masked to the range 0–31.
        /// </summary>
        public static int Byte2Int(byte[] b)
        {
            int ret = 0;
            for (int x = 0; x < b.Length; x++)
            {
                ret += (b[x] & 0xff) << ((8 * (3 - x)) & 0x1f);
            }
            return ret;
        }

        /// <summary>
        /// Inverse of Byte2Int: 258 gives {0x00, 0x00, 0x01, 0x02}.
        /// </summary>
        public static byte[] Int2Byte(int intValue)
        {
            byte[] byteRet = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                byteRet[i] = (byte)((intValue >> ((8 * (3 - i)) & 0x1f)) & 0xFF);
            }

            return byteRet;
        }

        public static Message ProtobufMessageRevice(byte[] protoBufBytes)
        {
            // A fresh registry is built on every call. Extensions not registered here are parsed
            // as unknown fields rather than typed values, so a new extension set needs its own
            // line below.
            ExtensionRegistry registry = ExtensionRegistry.CreateInstance();
            PBDungeon.RegisterAllExtensions(registry);
            PBCharacter.RegisterAllExtensions(registry);
            PBGuild.RegisterAllExtensions(registry);
            com.garratia.trash.PBMessage.RegisterAllExtensions(registry);
            PBArticle.RegisterAllExtensions(registry);
            PBNewActivity.RegisterAllExtensions(registry);
            PBBag.RegisterAllExtensions(registry);
            PBEquip.RegisterAllExtensions(registry);
            PBBattle.RegisterAllExtensions(registry);
            PBStore.RegisterAllExtensions(registry);
            PBActivity.RegisterAllExtensions(registry);
            PBGarden.RegisterAllExtensions(registry);
            Message message = Message.CreateBuilder().MergeFrom(protoBufBytes, registry).Build();
            return message;
        }

        public static TKMessage ProtobufTKMessageRevice(byte[] protoBufBytes)
        {
            // Talk messages get their own registry with only these two extension sets.
            ExtensionRegistry registry = ExtensionRegistry.CreateInstance();
            PBTalk.RegisterAllExtensions(registry);
            com.zenvovex.chat.protocol.protobuf.PBMessage.RegisterAllExtensions(registry);
            TKMessage message = TKMessage.CreateBuilder().MergeFrom(protoBufBytes, registry).Build();
            return message;
        }

        /// <summary>
        /// Uses 1024-based units with two decimals: 1536 gives "1.50 KB" and 500 gives "500 bytes";
        /// negative sizes throw.
        /// </summary>
        public static string FormatFileSize(long fileSize)
        {
            if (fileSize < 0)
            {
                throw new ArgumentOutOfRangeException("fileSize");
            }
            if (fileSize >= 1024 * 1024 * 1024)
            {
                return string.Format("{0:########0.00} GB", ((double)fileSize) / (1024 * 1024 * 1024));
            }
            else if (fileSize >= 1024 * 1024)
            {
                return string.Format("{0:####0.00} MB", ((double)fileSize) / (1024 * 1024));
            }
            else if (fileSize >= 1024)
            {
                return string.Format("{0:####0.00} KB", ((double)fileSize) / 1024);
            }
            else
            {
                return string.Format("{0} bytes", fileSize);
            }
        }
    }
}

/// <summary>
/// Start is empty, so attaching this component has no effect.
/// </summary>
public class ProtoBufTest : MonoBehaviour {

    void Start()
    {

    }
}
