#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.garratia.trash {
  public static partial class PBMessage {
    /// <summary>
    /// As a static constructor this runs at most once, and the runtime serializes that run across
    /// threads. If any DefaultInstance read below throws, the runtime wraps the error in a
    /// TypeInitializationException, the statements after it never run, and PBMessage stays unusable
    /// from then on. The Msg fields live on other types, so code that reads one, such as
    /// TOLoginReq.Msg, before PBMessage is first touched sees whatever that field held before. Each
    /// line also reads a payload type's DefaultInstance, which starts that type's own static setup.
    /// </summary>
    static PBMessage() {
      // Descriptor is set to null before any binding is built. The lite extensions below are built
      // from default instances and take no descriptor, so nothing later in this constructor
      // depends on it.
      Descriptor = null;
      // Arguments in order are the full extension name, the TOMessage default instance as the
      // container, a null default value, the TOErrorRes default instance as the prototype used to
      // decode the payload, a null enum map (only enum-typed extensions need one), field number
      // 101, and FieldType.Message, which selects length-delimited encoding. The tag is
      // number*8+2, so 101 gives 810, written as the varint bytes 170 and 6. An empty TOErrorRes
      // then adds a length byte of 0, which makes three bytes in all.
      TOErrorRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOErrorRes>("com.garratia.trash.TOErrorRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOErrorRes.DefaultInstance, null, 101, pbd::FieldType.Message);
      // For any field number n from 16 to 2047, the two tag bytes are 130 + 8*(n mod 16) and n div
      // 16. For 102 that is 130+48 = 178 and 6, matching the tag 818.
      TOLoginReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOLoginReq>("com.garratia.trash.TOLoginReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOLoginReq.DefaultInstance, null, 102, pbd::FieldType.Message);
      // 103 sits one above the Req at 102, the usual even Req and odd Res pairing in this table.
      // Its tag is 826, sent as 186 and 6. The runtime matches only on the number, so this pairing
      // is a convention the code never checks.
      TOLoginRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOLoginRes>("com.garratia.trash.TOLoginRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOLoginRes.DefaultInstance, null, 103, pbd::FieldType.Message);
      // Like most notices here, TONewDayNotice takes an odd number with no Req bound at the even
      // number below it. 105 gives tag 842, bytes 202 and 6. A reader that has not registered 105
      // cannot turn those bytes into the typed notice.
      TONewDayNotice.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TONewDayNotice>("com.garratia.trash.TONewDayNotice.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TONewDayNotice.DefaultInstance, null, 105, pbd::FieldType.Message);
      // 109 gives tag 874, bytes 234 and 6. The gap from 105 means nothing to the runtime, which
      // only needs each number to be unique under TOMessage.
      TOPayNotice.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOPayNotice>("com.garratia.trash.TOPayNotice.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOPayNotice.DefaultInstance, null, 109, pbd::FieldType.Message);
      // TOGetChatTokenReq takes 110, which gives tag 882 and bytes 242 and 6. A writer sets this
      // extension on a TOMessage, and the reader finds the payload again by that number.
      TOGetChatTokenReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGetChatTokenReq>("com.garratia.trash.TOGetChatTokenReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGetChatTokenReq.DefaultInstance, null, 110, pbd::FieldType.Message);
      // 111 gives tag 890, bytes 250 and 6. It is the last number here whose second tag byte is 6,
      // since 112 div 16 is 7.
      TOGetChatTokenRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGetChatTokenRes>("com.garratia.trash.TOGetChatTokenRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGetChatTokenRes.DefaultInstance, null, 111, pbd::FieldType.Message);
      // 113 gives tag 906. As 113 mod 16 is 1 and 113 div 16 is 7, the bytes are 138 and 7. The
      // second byte grows by one for every 16 field numbers.
      TOGiftNotice.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGiftNotice>("com.garratia.trash.TOGiftNotice.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGiftNotice.DefaultInstance, null, 113, pbd::FieldType.Message);
      // A new block starts at 120 with the Unlock pairs. 120 gives tag 962, bytes 194 and 7. Each
      // Req in the block keeps an even number and its Res the next odd one.
      TOUnlockArenaReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOUnlockArenaReq>("com.garratia.trash.TOUnlockArenaReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOUnlockArenaReq.DefaultInstance, null, 120, pbd::FieldType.Message);
      // 121 gives tag 970, bytes 202 and 7. Peers that still use 121 would not find the payload
      // under any other number, so a number must stay fixed once it is in use.
      TOUnlockArenaRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOUnlockArenaRes>("com.garratia.trash.TOUnlockArenaRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOUnlockArenaRes.DefaultInstance, null, 121, pbd::FieldType.Message);
      // 122 gives tag 978, bytes 210 and 7. Only the number has to agree between sender and
      // receiver; the name string stays local to each side.
      TOUnlockStoreReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOUnlockStoreReq>("com.garratia.trash.TOUnlockStoreReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOUnlockStoreReq.DefaultInstance, null, 122, pbd::FieldType.Message);
      // 123 gives tag 986, bytes 218 and 7. The generic argument and the default instance passed
      // fourth name the same type, TOUnlockStoreRes, so a decoded payload comes back as that type.
      TOUnlockStoreRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOUnlockStoreRes>("com.garratia.trash.TOUnlockStoreRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOUnlockStoreRes.DefaultInstance, null, 123, pbd::FieldType.Message);
      // 124 gives tag 994, bytes 226 and 7. A TOMessage can hold this extension alongside others,
      // because each one sits under its own number.
      TOUnlockChallengeReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOUnlockChallengeReq>("com.garratia.trash.TOUnlockChallengeReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOUnlockChallengeReq.DefaultInstance, null, 124, pbd::FieldType.Message);
      // 125 closes the Unlock block with tag 1002, bytes 234 and 7. Every tag in this table takes
      // two bytes, because every number here is below 2048.
      TOUnlockChallengeRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOUnlockChallengeRes>("com.garratia.trash.TOUnlockChallengeRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOUnlockChallengeRes.DefaultInstance, null, 125, pbd::FieldType.Message);
      // The Draw block starts at 140, with tag 1122. Since 140 mod 16 = 12 and 140 div 16 = 8, the
      // bytes are 226 and 8.
      TOFreeDrawReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOFreeDrawReq>("com.garratia.trash.TOFreeDrawReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOFreeDrawReq.DefaultInstance, null, 140, pbd::FieldType.Message);
      // 141 gives tag 1130, bytes 234 and 8. The payload length follows the tag as a varint, so a
      // 5-byte payload is sent as 234, 8, 5 and then the five bytes.
      TOFreeDrawRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOFreeDrawRes>("com.garratia.trash.TOFreeDrawRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOFreeDrawRes.DefaultInstance, null, 141, pbd::FieldType.Message);
      // 142 gives tag 1138, bytes 242 and 8. Moving this statement elsewhere in the constructor
      // would not change how the payload is encoded, since no binding reads another.
      TOSingleDrawReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSingleDrawReq>("com.garratia.trash.TOSingleDrawReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSingleDrawReq.DefaultInstance, null, 142, pbd::FieldType.Message);
      // 143 gives tag 1146, bytes 250 and 8. 250 is the largest first byte the formula can give,
      // reached whenever n mod 16 is 15.
      TOSingleDrawRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSingleDrawRes>("com.garratia.trash.TOSingleDrawRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSingleDrawRes.DefaultInstance, null, 143, pbd::FieldType.Message);
      // At 144 the low part wraps back to zero, because 144 mod 16 = 0. Tag 1154 is therefore sent
      // as 130 and 9.
      TOMultiDrawReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOMultiDrawReq>("com.garratia.trash.TOMultiDrawReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOMultiDrawReq.DefaultInstance, null, 144, pbd::FieldType.Message);
      // 145 gives tag 1162, bytes 138 and 9. TOMultiDrawRes is the last Draw binding before the
      // numbering jumps to 160.
      TOMultiDrawRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOMultiDrawRes>("com.garratia.trash.TOMultiDrawRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOMultiDrawRes.DefaultInstance, null, 145, pbd::FieldType.Message);
      // The Hero block starts at 160, an exact multiple of 16, so tag 1282 goes out as 130 and 10.
      TOHeroStarUpReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOHeroStarUpReq>("com.garratia.trash.TOHeroStarUpReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOHeroStarUpReq.DefaultInstance, null, 160, pbd::FieldType.Message);
      // 161 gives tag 1290, bytes 138 and 10. If a second type were bound to this number, a reader
      // could resolve it to only one of them, so numbers must not repeat.
      TOHeroStarUpRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOHeroStarUpRes>("com.garratia.trash.TOHeroStarUpRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOHeroStarUpRes.DefaultInstance, null, 161, pbd::FieldType.Message);
      // 162 gives tag 1298, bytes 146 and 10. Like every entry here, it passes null in the
      // default-value slot and relies on the message default instance instead.
      TOHeroQualityUpReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOHeroQualityUpReq>("com.garratia.trash.TOHeroQualityUpReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOHeroQualityUpReq.DefaultInstance, null, 162, pbd::FieldType.Message);
      // 163 gives tag 1306, bytes 154 and 10. The name string joins the package, the payload type
      // and the extension name msg with dots.
      TOHeroQualityUpRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOHeroQualityUpRes>("com.garratia.trash.TOHeroQualityUpRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOHeroQualityUpRes.DefaultInstance, null, 163, pbd::FieldType.Message);
      // 164 gives tag 1314, bytes 162 and 10. Only one payload type is bound to each number, so a
      // reader can tell the payload type from the number alone.
      TOHeroExpUpReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOHeroExpUpReq>("com.garratia.trash.TOHeroExpUpReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOHeroExpUpReq.DefaultInstance, null, 164, pbd::FieldType.Message);
      // 165 gives tag 1322, bytes 170 and 10. A 130-byte payload needs a two-byte length, 130 and
      // 1, so the extension costs 4 bytes before its content.
      TOHeroExpUpRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOHeroExpUpRes>("com.garratia.trash.TOHeroExpUpRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOHeroExpUpRes.DefaultInstance, null, 165, pbd::FieldType.Message);
      // 166 gives tag 1330, bytes 178 and 10. This name does not start with TOHero, but the number
      // continues the same even-Req sequence.
      TOFuseHeroReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOFuseHeroReq>("com.garratia.trash.TOFuseHeroReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOFuseHeroReq.DefaultInstance, null, 166, pbd::FieldType.Message);
      // 167 gives tag 1338, bytes 186 and 10. It is the odd partner of 166, one above it.
      TOFuseHeroRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOFuseHeroRes>("com.garratia.trash.TOFuseHeroRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOFuseHeroRes.DefaultInstance, null, 167, pbd::FieldType.Message);
      // 168 gives tag 1346, bytes 194 and 10. An empty payload for this Req still goes out as four
      // bytes: 194, 10 and a length of 0.
      TOExchangeShardReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOExchangeShardReq>("com.garratia.trash.TOExchangeShardReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOExchangeShardReq.DefaultInstance, null, 168, pbd::FieldType.Message);
      // 169 gives tag 1354, bytes 202 and 10. Assigning Msg again elsewhere would replace this
      // binding for every later reader of the field.
      TOExchangeShardRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOExchangeShardRes>("com.garratia.trash.TOExchangeShardRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOExchangeShardRes.DefaultInstance, null, 169, pbd::FieldType.Message);
      // 170 gives tag 1362, bytes 210 and 10. The reset pairs continue the Hero block without a
      // jump in numbering.
      TOHeroLevelResetReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOHeroLevelResetReq>("com.garratia.trash.TOHeroLevelResetReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOHeroLevelResetReq.DefaultInstance, null, 170, pbd::FieldType.Message);
      // 171 gives tag 1370, bytes 218 and 10, one above its Req at 170.
      TOHeroLevelResetRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOHeroLevelResetRes>("com.garratia.trash.TOHeroLevelResetRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOHeroLevelResetRes.DefaultInstance, null, 171, pbd::FieldType.Message);
      // 172 gives tag 1378, bytes 226 and 10. As 172 mod 16 is 12, the first byte is 130+96.
      TOHeroQualityResetReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOHeroQualityResetReq>("com.garratia.trash.TOHeroQualityResetReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOHeroQualityResetReq.DefaultInstance, null, 172, pbd::FieldType.Message);
      // 173 gives tag 1386, bytes 234 and 10. This is the last Hero binding; the numbering next
      // jumps to 180.
      TOHeroQualityResetRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOHeroQualityResetRes>("com.garratia.trash.TOHeroQualityResetRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOHeroQualityResetRes.DefaultInstance, null, 173, pbd::FieldType.Message);
      // The Mission pairs start at 180. Tag 1442 is sent as 162 and 11, since 180 = 11*16 + 4.
      TOAcceptMissionReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOAcceptMissionReq>("com.garratia.trash.TOAcceptMissionReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOAcceptMissionReq.DefaultInstance, null, 180, pbd::FieldType.Message);
      // 181 gives tag 1450, bytes 170 and 11. The container argument is the TOMessage default
      // instance in every binding, so all payloads share one envelope type.
      TOAcceptMissionRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOAcceptMissionRes>("com.garratia.trash.TOAcceptMissionRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOAcceptMissionRes.DefaultInstance, null, 181, pbd::FieldType.Message);
      // 182 gives tag 1458, bytes 178 and 11. This Req and its Res at 183 are the last Mission
      // pair.
      TOSweepMissionReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSweepMissionReq>("com.garratia.trash.TOSweepMissionReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSweepMissionReq.DefaultInstance, null, 182, pbd::FieldType.Message);
      // 183 gives tag 1466, bytes 186 and 11. The numbering then jumps to 200 for the Equip block.
      TOSweepMissionRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSweepMissionRes>("com.garratia.trash.TOSweepMissionRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSweepMissionRes.DefaultInstance, null, 183, pbd::FieldType.Message);
      // The Equip block starts at 200. Tag 1602 is sent as 194 and 12, since 200 = 12*16 + 8.
      TOEquipLevelUpReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOEquipLevelUpReq>("com.garratia.trash.TOEquipLevelUpReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOEquipLevelUpReq.DefaultInstance, null, 200, pbd::FieldType.Message);
      // 201 gives tag 1610, bytes 202 and 12. A reader resolves it by the pair of TOMessage and
      // 201, not by the name string.
      TOEquipLevelUpRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOEquipLevelUpRes>("com.garratia.trash.TOEquipLevelUpRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOEquipLevelUpRes.DefaultInstance, null, 201, pbd::FieldType.Message);
      // 202 gives tag 1618, bytes 210 and 12. Field numbers also must not fall in the 19000 to
      // 19999 range that protobuf reserves; the highest number in this table is 971.
      TOEquipQualityUpReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOEquipQualityUpReq>("com.garratia.trash.TOEquipQualityUpReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOEquipQualityUpReq.DefaultInstance, null, 202, pbd::FieldType.Message);
      // 203 gives tag 1626, bytes 218 and 12, the odd partner of 202.
      TOEquipQualityUpRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOEquipQualityUpRes>("com.garratia.trash.TOEquipQualityUpRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOEquipQualityUpRes.DefaultInstance, null, 203, pbd::FieldType.Message);
      // 204 gives tag 1634, bytes 226 and 12. 204 mod 16 is 12, so the first byte is 130+96.
      TOEquipStarUpReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOEquipStarUpReq>("com.garratia.trash.TOEquipStarUpReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOEquipStarUpReq.DefaultInstance, null, 204, pbd::FieldType.Message);
      // 205 gives tag 1642, bytes 234 and 12. FieldType.Message makes the payload a nested
      // message, so its bytes are the payload type's own encoding, wrapped in a length.
      TOEquipStarUpRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOEquipStarUpRes>("com.garratia.trash.TOEquipStarUpRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOEquipStarUpRes.DefaultInstance, null, 205, pbd::FieldType.Message);
      // 206 gives tag 1650, bytes 242 and 12. StarDown follows StarUp with the next free even
      // number.
      TOEquipStarDownReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOEquipStarDownReq>("com.garratia.trash.TOEquipStarDownReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOEquipStarDownReq.DefaultInstance, null, 206, pbd::FieldType.Message);
      // 207 gives tag 1658, bytes 250 and 12. With n mod 16 = 15, the first byte is at its
      // maximum.
      TOEquipStarDownRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOEquipStarDownRes>("com.garratia.trash.TOEquipStarDownRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOEquipStarDownRes.DefaultInstance, null, 207, pbd::FieldType.Message);
      // 208 wraps to a new row of 16, since 208 = 13*16. Tag 1666 is therefore 130 and 13.
      TOEquipResetReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOEquipResetReq>("com.garratia.trash.TOEquipResetReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOEquipResetReq.DefaultInstance, null, 208, pbd::FieldType.Message);
      // 209 gives tag 1674, bytes 138 and 13. The Equip block ends here, and the numbering next
      // jumps to 220.
      TOEquipResetRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOEquipResetRes>("com.garratia.trash.TOEquipResetRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOEquipResetRes.DefaultInstance, null, 209, pbd::FieldType.Message);
      // The Team pairs start at 220. Tag 1762 is sent as 226 and 13, since 220 = 13*16 + 12.
      TOTeamSelectReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTeamSelectReq>("com.garratia.trash.TOTeamSelectReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTeamSelectReq.DefaultInstance, null, 220, pbd::FieldType.Message);
      // 221 gives tag 1770, bytes 234 and 13, one above its Req at 220.
      TOTeamSelectRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTeamSelectRes>("com.garratia.trash.TOTeamSelectRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTeamSelectRes.DefaultInstance, null, 221, pbd::FieldType.Message);
      // 222 gives tag 1778, bytes 242 and 13. A TOMessage carrying both 220 and 222 holds two
      // independent payloads; nothing here limits an envelope to one extension.
      TOTeamPosReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTeamPosReq>("com.garratia.trash.TOTeamPosReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTeamPosReq.DefaultInstance, null, 222, pbd::FieldType.Message);
      // 223 gives tag 1786, bytes 250 and 13. This closes the Team pairs.
      TOTeamPosRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTeamPosRes>("com.garratia.trash.TOTeamPosRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTeamPosRes.DefaultInstance, null, 223, pbd::FieldType.Message);
      // The Story block starts at 240 = 15*16, so tag 1922 is 130 and 15.
      TOAcceptStoryReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOAcceptStoryReq>("com.garratia.trash.TOAcceptStoryReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOAcceptStoryReq.DefaultInstance, null, 240, pbd::FieldType.Message);
      // 241 gives tag 1930, bytes 138 and 15. The payload for this Res decodes as a
      // TOAcceptStoryRes cloned from the default instance passed here.
      TOAcceptStoryRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOAcceptStoryRes>("com.garratia.trash.TOAcceptStoryRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOAcceptStoryRes.DefaultInstance, null, 241, pbd::FieldType.Message);
      // 242 gives tag 1938, bytes 146 and 15. Sweep follows Accept in the block, with the next
      // even number.
      TOSweepStoryReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSweepStoryReq>("com.garratia.trash.TOSweepStoryReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSweepStoryReq.DefaultInstance, null, 242, pbd::FieldType.Message);
      // 243 gives tag 1946, bytes 154 and 15, the odd partner of 242.
      TOSweepStoryRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSweepStoryRes>("com.garratia.trash.TOSweepStoryRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSweepStoryRes.DefaultInstance, null, 243, pbd::FieldType.Message);
      // 244 gives tag 1954, bytes 162 and 15. A 300-byte payload has the length bytes 172 and 2
      // (300 = 2*128 + 44), so it takes 4 bytes of framing.
      TOGetStoryRewardReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGetStoryRewardReq>("com.garratia.trash.TOGetStoryRewardReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGetStoryRewardReq.DefaultInstance, null, 244, pbd::FieldType.Message);
      // 245 gives tag 1962, bytes 170 and 15. One Res is bound to each Req number plus one.
      TOGetStoryRewardRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGetStoryRewardRes>("com.garratia.trash.TOGetStoryRewardRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGetStoryRewardRes.DefaultInstance, null, 245, pbd::FieldType.Message);
      // 246 gives tag 1970, bytes 178 and 15. The name string for this binding must also be unique
      // among extension names, as protobuf full names are.
      TOGetStoryStarRewardReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGetStoryStarRewardReq>("com.garratia.trash.TOGetStoryStarRewardReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGetStoryStarRewardReq.DefaultInstance, null, 246, pbd::FieldType.Message);
      // 247 gives tag 1978, bytes 186 and 15, one above its Req at 246.
      TOGetStoryStarRewardRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGetStoryStarRewardRes>("com.garratia.trash.TOGetStoryStarRewardRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGetStoryStarRewardRes.DefaultInstance, null, 247, pbd::FieldType.Message);
      // 248 gives tag 1986, bytes 194 and 15. This Req and its Res at 249 close the Story block.
      TOResetEliteStoryTimesReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOResetEliteStoryTimesReq>("com.garratia.trash.TOResetEliteStoryTimesReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOResetEliteStoryTimesReq.DefaultInstance, null, 248, pbd::FieldType.Message);
      // 249 gives tag 1994, bytes 202 and 15. The numbering next jumps to 260.
      TOResetEliteStoryTimesRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOResetEliteStoryTimesRes>("com.garratia.trash.TOResetEliteStoryTimesRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOResetEliteStoryTimesRes.DefaultInstance, null, 249, pbd::FieldType.Message);
      // The Dungeon pairs start at 260. Tag 2082 is 162 and 16, since 260 = 16*16 + 4.
      TOAcceptDungeonReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOAcceptDungeonReq>("com.garratia.trash.TOAcceptDungeonReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOAcceptDungeonReq.DefaultInstance, null, 260, pbd::FieldType.Message);
      // 261 gives tag 2090, bytes 170 and 16. Tags from here on exceed 2047 but stay below 16384,
      // so they still fit in two bytes.
      TOAcceptDungeonRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOAcceptDungeonRes>("com.garratia.trash.TOAcceptDungeonRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOAcceptDungeonRes.DefaultInstance, null, 261, pbd::FieldType.Message);
      // 262 gives tag 2098, bytes 178 and 16. This Req and its Res at 263 end the Dungeon pairs.
      TOSweepDungeonReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSweepDungeonReq>("com.garratia.trash.TOSweepDungeonReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSweepDungeonReq.DefaultInstance, null, 262, pbd::FieldType.Message);
      // 263 gives tag 2106, bytes 186 and 16. The numbering next jumps to 300.
      TOSweepDungeonRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSweepDungeonRes>("com.garratia.trash.TOSweepDungeonRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSweepDungeonRes.DefaultInstance, null, 263, pbd::FieldType.Message);
      // The Buy block starts at 300. Tag 2402 is 226 and 18, since 300 = 18*16 + 12.
      TOBuyGoldReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOBuyGoldReq>("com.garratia.trash.TOBuyGoldReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOBuyGoldReq.DefaultInstance, null, 300, pbd::FieldType.Message);
      // 301 gives tag 2410, bytes 234 and 18, the odd partner of 300.
      TOBuyGoldRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOBuyGoldRes>("com.garratia.trash.TOBuyGoldRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOBuyGoldRes.DefaultInstance, null, 301, pbd::FieldType.Message);
      // 302 gives tag 2418, bytes 242 and 18. As with the others, the enum-map slot is null
      // because the payload is a message, not an enum.
      TOBuyPopcornReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOBuyPopcornReq>("com.garratia.trash.TOBuyPopcornReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOBuyPopcornReq.DefaultInstance, null, 302, pbd::FieldType.Message);
      // 303 gives tag 2426, bytes 250 and 18. 303 mod 16 is 15, which gives the largest first
      // byte.
      TOBuyPopcornRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOBuyPopcornRes>("com.garratia.trash.TOBuyPopcornRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOBuyPopcornRes.DefaultInstance, null, 303, pbd::FieldType.Message);
      // 304 = 19*16, so tag 2434 goes out as 130 and 19.
      TOBuyGoodsReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOBuyGoodsReq>("com.garratia.trash.TOBuyGoodsReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOBuyGoodsReq.DefaultInstance, null, 304, pbd::FieldType.Message);
      // 305 gives tag 2442, bytes 138 and 19. A reader that meets 305 but has no binding for it
      // cannot decode the payload as TOBuyGoodsRes.
      TOBuyGoodsRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOBuyGoodsRes>("com.garratia.trash.TOBuyGoodsRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOBuyGoodsRes.DefaultInstance, null, 305, pbd::FieldType.Message);
      // 306 gives tag 2450, bytes 146 and 19. This Req and its Res at 307 end the Buy block.
      TOBuyChestReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOBuyChestReq>("com.garratia.trash.TOBuyChestReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOBuyChestReq.DefaultInstance, null, 306, pbd::FieldType.Message);
      // 307 gives tag 2458, bytes 154 and 19. The numbering next jumps to 320.
      TOBuyChestRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOBuyChestRes>("com.garratia.trash.TOBuyChestRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOBuyChestRes.DefaultInstance, null, 307, pbd::FieldType.Message);
      // The Challenge block starts at 320 = 20*16, so tag 2562 is 130 and 20.
      TOChallengeBossReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOChallengeBossReq>("com.garratia.trash.TOChallengeBossReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOChallengeBossReq.DefaultInstance, null, 320, pbd::FieldType.Message);
      // 321 gives tag 2570, bytes 138 and 20. The Res sits one above its Req.
      TOChallengeBossRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOChallengeBossRes>("com.garratia.trash.TOChallengeBossRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOChallengeBossRes.DefaultInstance, null, 321, pbd::FieldType.Message);
      // 322 gives tag 2578, bytes 146 and 20. Reward follows Boss in the block, with the next even
      // number.
      TOGetChallengeRewardReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGetChallengeRewardReq>("com.garratia.trash.TOGetChallengeRewardReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGetChallengeRewardReq.DefaultInstance, null, 322, pbd::FieldType.Message);
      // 323 gives tag 2586, bytes 154 and 20. An empty payload here takes 4 bytes: 154, 20 and a
      // length of 0.
      TOGetChallengeRewardRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGetChallengeRewardRes>("com.garratia.trash.TOGetChallengeRewardRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGetChallengeRewardRes.DefaultInstance, null, 323, pbd::FieldType.Message);
      // 324 gives tag 2594, bytes 162 and 20. The generic arguments fix the container as TOMessage
      // and the value as TOStrengthenChallengeTeamReq.
      TOStrengthenChallengeTeamReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOStrengthenChallengeTeamReq>("com.garratia.trash.TOStrengthenChallengeTeamReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOStrengthenChallengeTeamReq.DefaultInstance, null, 324, pbd::FieldType.Message);
      // 325 gives tag 2602, bytes 170 and 20, one above 324.
      TOStrengthenChallengeTeamRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOStrengthenChallengeTeamRes>("com.garratia.trash.TOStrengthenChallengeTeamRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOStrengthenChallengeTeamRes.DefaultInstance, null, 325, pbd::FieldType.Message);
      // 326 gives tag 2610, bytes 178 and 20. Two peers agree on this payload only if both bind
      // 326 to message types with the same fields.
      TOThroughChallengeFloorReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOThroughChallengeFloorReq>("com.garratia.trash.TOThroughChallengeFloorReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOThroughChallengeFloorReq.DefaultInstance, null, 326, pbd::FieldType.Message);
      // 327 gives tag 2618, bytes 186 and 20, the odd partner of 326.
      TOThroughChallengeFloorRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOThroughChallengeFloorRes>("com.garratia.trash.TOThroughChallengeFloorRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOThroughChallengeFloorRes.DefaultInstance, null, 327, pbd::FieldType.Message);
      // 328 gives tag 2626, bytes 194 and 20. This Req and its Res at 329 close the Challenge
      // block.
      TOGetChallengeStarRewardReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGetChallengeStarRewardReq>("com.garratia.trash.TOGetChallengeStarRewardReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGetChallengeStarRewardReq.DefaultInstance, null, 328, pbd::FieldType.Message);
      // 329 gives tag 2634, bytes 202 and 20. The numbering next jumps to 340.
      TOGetChallengeStarRewardRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGetChallengeStarRewardRes>("com.garratia.trash.TOGetChallengeStarRewardRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGetChallengeStarRewardRes.DefaultInstance, null, 329, pbd::FieldType.Message);
      // The Arena block starts at 340. Tag 2722 is 162 and 21, since 340 = 21*16 + 4.
      TOArenaFightReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOArenaFightReq>("com.garratia.trash.TOArenaFightReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOArenaFightReq.DefaultInstance, null, 340, pbd::FieldType.Message);
      // 341 gives tag 2730, bytes 170 and 21. It is the Res partner of 340.
      TOArenaFightRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOArenaFightRes>("com.garratia.trash.TOArenaFightRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOArenaFightRes.DefaultInstance, null, 341, pbd::FieldType.Message);
      // 342 gives tag 2738, bytes 178 and 21. A ranking list payload of 1000 bytes would carry the
      // length bytes 232 and 7 (1000 = 7*128 + 104).
      TOArenaRankingListReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOArenaRankingListReq>("com.garratia.trash.TOArenaRankingListReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOArenaRankingListReq.DefaultInstance, null, 342, pbd::FieldType.Message);
      // 343 gives tag 2746, bytes 186 and 21, one above 342.
      TOArenaRankingListRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOArenaRankingListRes>("com.garratia.trash.TOArenaRankingListRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOArenaRankingListRes.DefaultInstance, null, 343, pbd::FieldType.Message);
      // 344 gives tag 2754, bytes 194 and 21. The even-Req pattern holds through this block up to
      // 347.
      TORefreshArenaOpponentsReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TORefreshArenaOpponentsReq>("com.garratia.trash.TORefreshArenaOpponentsReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TORefreshArenaOpponentsReq.DefaultInstance, null, 344, pbd::FieldType.Message);
      // 345 gives tag 2762, bytes 202 and 21, the odd partner of 344.
      TORefreshArenaOpponentsRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TORefreshArenaOpponentsRes>("com.garratia.trash.TORefreshArenaOpponentsRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TORefreshArenaOpponentsRes.DefaultInstance, null, 345, pbd::FieldType.Message);
      // 346 gives tag 2770, bytes 210 and 21. AddArenaTimes uses the last even number before the
      // notice.
      TOAddArenaTimesReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOAddArenaTimesReq>("com.garratia.trash.TOAddArenaTimesReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOAddArenaTimesReq.DefaultInstance, null, 346, pbd::FieldType.Message);
      // 347 gives tag 2778, bytes 218 and 21, one above 346.
      TOAddArenaTimesRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOAddArenaTimesRes>("com.garratia.trash.TOAddArenaTimesRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOAddArenaTimesRes.DefaultInstance, null, 347, pbd::FieldType.Message);
      // TOArenaNotice takes the odd number 349 with no Req at 348 bound here. Tag 2794 is 234 and
      // 21.
      TOArenaNotice.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOArenaNotice>("com.garratia.trash.TOArenaNotice.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOArenaNotice.DefaultInstance, null, 349, pbd::FieldType.Message);
      // 350 gives tag 2802, bytes 242 and 21. The even-Req pairing resumes after the notice.
      TOArenaHistoryReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOArenaHistoryReq>("com.garratia.trash.TOArenaHistoryReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOArenaHistoryReq.DefaultInstance, null, 350, pbd::FieldType.Message);
      // 351 gives tag 2810, bytes 250 and 21, with the maximum first byte, since 351 mod 16 is 15.
      TOArenaHistoryRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOArenaHistoryRes>("com.garratia.trash.TOArenaHistoryRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOArenaHistoryRes.DefaultInstance, null, 351, pbd::FieldType.Message);
      // 352 = 22*16, so tag 2818 is 130 and 22.
      TOArenaScoreRewardReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOArenaScoreRewardReq>("com.garratia.trash.TOArenaScoreRewardReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOArenaScoreRewardReq.DefaultInstance, null, 352, pbd::FieldType.Message);
      // 353 gives tag 2826, bytes 138 and 22, the odd partner of 352.
      TOArenaScoreRewardRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOArenaScoreRewardRes>("com.garratia.trash.TOArenaScoreRewardRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOArenaScoreRewardRes.DefaultInstance, null, 353, pbd::FieldType.Message);
      // 354 gives tag 2834, bytes 146 and 22. The payload is read only after its length is read,
      // so a length larger than the remaining bytes makes parsing fail.
      TOArenaRankingRewardReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOArenaRankingRewardReq>("com.garratia.trash.TOArenaRankingRewardReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOArenaRankingRewardReq.DefaultInstance, null, 354, pbd::FieldType.Message);
      // 355 gives tag 2842, bytes 154 and 22, one above 354.
      TOArenaRankingRewardRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOArenaRankingRewardRes>("com.garratia.trash.TOArenaRankingRewardRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOArenaRankingRewardRes.DefaultInstance, null, 355, pbd::FieldType.Message);
      // 356 gives tag 2850, bytes 162 and 22. Like the others, this binding carries no enum map.
      TOArenaSpeedUpCooldownReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOArenaSpeedUpCooldownReq>("com.garratia.trash.TOArenaSpeedUpCooldownReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOArenaSpeedUpCooldownReq.DefaultInstance, null, 356, pbd::FieldType.Message);
      // 357 gives tag 2858, bytes 170 and 22, the odd partner of 356.
      TOArenaSpeedUpCooldownRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOArenaSpeedUpCooldownRes>("com.garratia.trash.TOArenaSpeedUpCooldownRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOArenaSpeedUpCooldownRes.DefaultInstance, null, 357, pbd::FieldType.Message);
      // 358 gives tag 2866, bytes 178 and 22. This Req and its Res at 359 close the Arena pairs.
      TOArenaOpponentListReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOArenaOpponentListReq>("com.garratia.trash.TOArenaOpponentListReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOArenaOpponentListReq.DefaultInstance, null, 358, pbd::FieldType.Message);
      // 359 gives tag 2874, bytes 186 and 22. The Store pairs follow directly at 360, without a
      // jump.
      TOArenaOpponentListRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOArenaOpponentListRes>("com.garratia.trash.TOArenaOpponentListRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOArenaOpponentListRes.DefaultInstance, null, 359, pbd::FieldType.Message);
      // 360 gives tag 2882, bytes 194 and 22. BuyItem starts the Store run that ends at 365.
      TOBuyItemReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOBuyItemReq>("com.garratia.trash.TOBuyItemReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOBuyItemReq.DefaultInstance, null, 360, pbd::FieldType.Message);
      // 361 gives tag 2890, bytes 202 and 22, one above 360.
      TOBuyItemRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOBuyItemRes>("com.garratia.trash.TOBuyItemRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOBuyItemRes.DefaultInstance, null, 361, pbd::FieldType.Message);
      // 362 gives tag 2898, bytes 210 and 22. Every binding in the constructor uses the same
      // container default instance, so all of them share TOMessage's extension numbering.
      TORefreshStoreReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TORefreshStoreReq>("com.garratia.trash.TORefreshStoreReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TORefreshStoreReq.DefaultInstance, null, 362, pbd::FieldType.Message);
      // 363 gives tag 2906, bytes 218 and 22, the odd partner of 362.
      TORefreshStoreRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TORefreshStoreRes>("com.garratia.trash.TORefreshStoreRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TORefreshStoreRes.DefaultInstance, null, 363, pbd::FieldType.Message);
      // 364 gives tag 2914, bytes 226 and 22. This Req and its Res at 365 end the Store run.
      TOBuyEquipStoreItemReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOBuyEquipStoreItemReq>("com.garratia.trash.TOBuyEquipStoreItemReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOBuyEquipStoreItemReq.DefaultInstance, null, 364, pbd::FieldType.Message);
      // 365 gives tag 2922, bytes 234 and 22. The numbering next jumps to 380.
      TOBuyEquipStoreItemRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOBuyEquipStoreItemRes>("com.garratia.trash.TOBuyEquipStoreItemRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOBuyEquipStoreItemRes.DefaultInstance, null, 365, pbd::FieldType.Message);
      // Unlike most notices, TOMailNotice takes the even number 380. Tag 3042 is 226 and 23, since
      // 380 = 23*16 + 12.
      TOMailNotice.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOMailNotice>("com.garratia.trash.TOMailNotice.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOMailNotice.DefaultInstance, null, 380, pbd::FieldType.Message);
      // Because the notice took 380, the Req here has the odd number 381, which flips the usual
      // parity. Tag 3050 is 234 and 23. The runtime does not care about parity.
      TOReadMailReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOReadMailReq>("com.garratia.trash.TOReadMailReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOReadMailReq.DefaultInstance, null, 381, pbd::FieldType.Message);
      // The Res is at the even number 382, still one above its Req. Tag 3058 is 242 and 23.
      TOReadMailRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOReadMailRes>("com.garratia.trash.TOReadMailRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOReadMailRes.DefaultInstance, null, 382, pbd::FieldType.Message);
      // TOSkillLevelUpReq takes 383, odd like the Req above. Tag 3066 is 250 and 23.
      TOSkillLevelUpReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSkillLevelUpReq>("com.garratia.trash.TOSkillLevelUpReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSkillLevelUpReq.DefaultInstance, null, 383, pbd::FieldType.Message);
      // The Res for the Req at 383 sits at 400, not 384, so the one-above rule does not hold for
      // this pair. 400 = 25*16, so tag 3202 is 130 and 25.
      TOSkillLevelUpRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSkillLevelUpRes>("com.garratia.trash.TOSkillLevelUpRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSkillLevelUpRes.DefaultInstance, null, 400, pbd::FieldType.Message);
      // The Activity block starts at 420. Tag 3362 is 162 and 26, since 420 = 26*16 + 4, and the
      // even-Req parity is back.
      TOActivityListReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOActivityListReq>("com.garratia.trash.TOActivityListReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOActivityListReq.DefaultInstance, null, 420, pbd::FieldType.Message);
      // 421 gives tag 3370, bytes 170 and 26, the odd partner of 420.
      TOActivityListRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOActivityListRes>("com.garratia.trash.TOActivityListRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOActivityListRes.DefaultInstance, null, 421, pbd::FieldType.Message);
      // 422 gives tag 3378, bytes 178 and 26. Pull follows List with the next even number.
      TOActivityPullReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOActivityPullReq>("com.garratia.trash.TOActivityPullReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOActivityPullReq.DefaultInstance, null, 422, pbd::FieldType.Message);
      // 423 gives tag 3386, bytes 186 and 26, one above 422.
      TOActivityPullRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOActivityPullRes>("com.garratia.trash.TOActivityPullRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOActivityPullRes.DefaultInstance, null, 423, pbd::FieldType.Message);
      // 424 gives tag 3394, bytes 194 and 26. A binding only describes how a payload is encoded;
      // it does not send anything itself.
      TOActivityGetReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOActivityGetReq>("com.garratia.trash.TOActivityGetReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOActivityGetReq.DefaultInstance, null, 424, pbd::FieldType.Message);
      // 425 gives tag 3402, bytes 202 and 26, the odd partner of 424.
      TOActivityGetRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOActivityGetRes>("com.garratia.trash.TOActivityGetRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOActivityGetRes.DefaultInstance, null, 425, pbd::FieldType.Message);
      // 426 gives tag 3410, bytes 210 and 26. Buy and Submit continue the Activity block.
      TOActivityBuyReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOActivityBuyReq>("com.garratia.trash.TOActivityBuyReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOActivityBuyReq.DefaultInstance, null, 426, pbd::FieldType.Message);
      // 427 gives tag 3418, bytes 218 and 26, one above 426.
      TOActivityBuyRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOActivityBuyRes>("com.garratia.trash.TOActivityBuyRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOActivityBuyRes.DefaultInstance, null, 427, pbd::FieldType.Message);
      // 428 gives tag 3426, bytes 226 and 26. This Req and its Res at 429 are the last pair before
      // the notice.
      TOActivitySubmitReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOActivitySubmitReq>("com.garratia.trash.TOActivitySubmitReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOActivitySubmitReq.DefaultInstance, null, 428, pbd::FieldType.Message);
      // 429 gives tag 3434, bytes 234 and 26, the odd partner of 428.
      TOActivitySubmitRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOActivitySubmitRes>("com.garratia.trash.TOActivitySubmitRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOActivitySubmitRes.DefaultInstance, null, 429, pbd::FieldType.Message);
      // TOActivityChangedNotice takes 431 with no Req at 430 bound here. Tag 3450 is 250 and 26.
      TOActivityChangedNotice.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOActivityChangedNotice>("com.garratia.trash.TOActivityChangedNotice.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOActivityChangedNotice.DefaultInstance, null, 431, pbd::FieldType.Message);
      // 432 = 27*16, so tag 3458 is 130 and 27. CrowdFunding follows the Activity notice directly.
      TOCrowdFundingGetReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOCrowdFundingGetReq>("com.garratia.trash.TOCrowdFundingGetReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOCrowdFundingGetReq.DefaultInstance, null, 432, pbd::FieldType.Message);
      // 433 gives tag 3466, bytes 138 and 27, one above 432.
      TOCrowdFundingGetRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOCrowdFundingGetRes>("com.garratia.trash.TOCrowdFundingGetRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOCrowdFundingGetRes.DefaultInstance, null, 433, pbd::FieldType.Message);
      // The Task block starts at 440. Tag 3522 is 194 and 27, since 440 = 27*16 + 8.
      TODailyTaskPullReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TODailyTaskPullReq>("com.garratia.trash.TODailyTaskPullReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TODailyTaskPullReq.DefaultInstance, null, 440, pbd::FieldType.Message);
      // 441 gives tag 3530, bytes 202 and 27, the odd partner of 440.
      TODailyTaskPullRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TODailyTaskPullRes>("com.garratia.trash.TODailyTaskPullRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TODailyTaskPullRes.DefaultInstance, null, 441, pbd::FieldType.Message);
      // 442 gives tag 3538, bytes 210 and 27. The Daily, Story, Newbie and Guild task pairs share
      // one run of numbers from 440 to 453.
      TODailyTaskGetReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TODailyTaskGetReq>("com.garratia.trash.TODailyTaskGetReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TODailyTaskGetReq.DefaultInstance, null, 442, pbd::FieldType.Message);
      // 443 gives tag 3546, bytes 218 and 27, one above 442.
      TODailyTaskGetRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TODailyTaskGetRes>("com.garratia.trash.TODailyTaskGetRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TODailyTaskGetRes.DefaultInstance, null, 443, pbd::FieldType.Message);
      // 444 gives tag 3554, bytes 226 and 27. The extension name for this Req differs from the one
      // at 244, and so does the number.
      TOStoryTaskGetReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOStoryTaskGetReq>("com.garratia.trash.TOStoryTaskGetReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOStoryTaskGetReq.DefaultInstance, null, 444, pbd::FieldType.Message);
      // 445 gives tag 3562, bytes 234 and 27, the odd partner of 444.
      TOStoryTaskGetRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOStoryTaskGetRes>("com.garratia.trash.TOStoryTaskGetRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOStoryTaskGetRes.DefaultInstance, null, 445, pbd::FieldType.Message);
      // 446 gives tag 3570, bytes 242 and 27. With an empty payload, the extension takes four
      // bytes.
      TONewbieTaskGetReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TONewbieTaskGetReq>("com.garratia.trash.TONewbieTaskGetReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TONewbieTaskGetReq.DefaultInstance, null, 446, pbd::FieldType.Message);
      // 447 gives tag 3578, bytes 250 and 27. 447 mod 16 is 15, which gives the maximum first
      // byte.
      TONewbieTaskGetRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TONewbieTaskGetRes>("com.garratia.trash.TONewbieTaskGetRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TONewbieTaskGetRes.DefaultInstance, null, 447, pbd::FieldType.Message);
      // 448 = 28*16, so tag 3586 is 130 and 28.
      TOGuildTaskPullReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildTaskPullReq>("com.garratia.trash.TOGuildTaskPullReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildTaskPullReq.DefaultInstance, null, 448, pbd::FieldType.Message);
      // 449 gives tag 3594, bytes 138 and 28, one above 448.
      TOGuildTaskPullRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildTaskPullRes>("com.garratia.trash.TOGuildTaskPullRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildTaskPullRes.DefaultInstance, null, 449, pbd::FieldType.Message);
      // 450 gives tag 3602, bytes 146 and 28. The payload type is fixed by this binding, so a
      // reader cannot decode 450 as any other type.
      TOGuildTaskGetReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildTaskGetReq>("com.garratia.trash.TOGuildTaskGetReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildTaskGetReq.DefaultInstance, null, 450, pbd::FieldType.Message);
      // 451 gives tag 3610, bytes 154 and 28, the odd partner of 450.
      TOGuildTaskGetRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildTaskGetRes>("com.garratia.trash.TOGuildTaskGetRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildTaskGetRes.DefaultInstance, null, 451, pbd::FieldType.Message);
      // 452 gives tag 3618, bytes 162 and 28. This pair is followed by its own notice at 455.
      TOGuildTaskLeaderGiftReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildTaskLeaderGiftReq>("com.garratia.trash.TOGuildTaskLeaderGiftReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildTaskLeaderGiftReq.DefaultInstance, null, 452, pbd::FieldType.Message);
      // 453 gives tag 3626, bytes 170 and 28, one above 452.
      TOGuildTaskLeaderGiftRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildTaskLeaderGiftRes>("com.garratia.trash.TOGuildTaskLeaderGiftRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildTaskLeaderGiftRes.DefaultInstance, null, 453, pbd::FieldType.Message);
      // This notice takes 455, two above the Res at 453, and has no Req at 454 bound here. Tag
      // 3642 is 186 and 28.
      TOGuildTaskLeaderGiftNotice.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildTaskLeaderGiftNotice>("com.garratia.trash.TOGuildTaskLeaderGiftNotice.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildTaskLeaderGiftNotice.DefaultInstance, null, 455, pbd::FieldType.Message);
      // TOBattleOperationReq starts at 460. Tag 3682 is 226 and 28, since 460 = 28*16 + 12.
      TOBattleOperationReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOBattleOperationReq>("com.garratia.trash.TOBattleOperationReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOBattleOperationReq.DefaultInstance, null, 460, pbd::FieldType.Message);
      // 461 gives tag 3690, bytes 234 and 28, the odd partner of 460.
      TOBattleOperationRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOBattleOperationRes>("com.garratia.trash.TOBattleOperationRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOBattleOperationRes.DefaultInstance, null, 461, pbd::FieldType.Message);
      // 480 = 30*16, so tag 3842 is 130 and 30. The client-record pair starts its own block.
      TOSetClientRecordReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSetClientRecordReq>("com.garratia.trash.TOSetClientRecordReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSetClientRecordReq.DefaultInstance, null, 480, pbd::FieldType.Message);
      // 481 gives tag 3850, bytes 138 and 30, one above 480.
      TOSetClientRecordRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSetClientRecordRes>("com.garratia.trash.TOSetClientRecordRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSetClientRecordRes.DefaultInstance, null, 481, pbd::FieldType.Message);
      // TOGMRewardNotice takes 501, odd and without a Req at 500 bound here. Tag 4010 is 170 and
      // 31, since 501 = 31*16 + 5.
      TOGMRewardNotice.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGMRewardNotice>("com.garratia.trash.TOGMRewardNotice.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGMRewardNotice.DefaultInstance, null, 501, pbd::FieldType.Message);
      // The Guild block starts at 520. Tag 4162 is 194 and 32, since 520 = 32*16 + 8.
      TOGuildCreateReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildCreateReq>("com.garratia.trash.TOGuildCreateReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildCreateReq.DefaultInstance, null, 520, pbd::FieldType.Message);
      // 521 gives tag 4170, bytes 202 and 32, the odd partner of 520.
      TOGuildCreateRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildCreateRes>("com.garratia.trash.TOGuildCreateRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildCreateRes.DefaultInstance, null, 521, pbd::FieldType.Message);
      // 522 gives tag 4178, bytes 210 and 32. Apply takes the next even number after Create.
      TOGuildApplyReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildApplyReq>("com.garratia.trash.TOGuildApplyReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildApplyReq.DefaultInstance, null, 522, pbd::FieldType.Message);
      // 523 gives tag 4186, bytes 218 and 32, one above 522.
      TOGuildApplyRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildApplyRes>("com.garratia.trash.TOGuildApplyRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildApplyRes.DefaultInstance, null, 523, pbd::FieldType.Message);
      // TOGuildJoinNotice takes the odd number 525 with no Req at 524 bound here. Tag 4202 is 234
      // and 32.
      TOGuildJoinNotice.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildJoinNotice>("com.garratia.trash.TOGuildJoinNotice.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildJoinNotice.DefaultInstance, null, 525, pbd::FieldType.Message);
      // 526 gives tag 4210, bytes 242 and 32. The even-Req pairing resumes after the notice.
      TOGuildQuitReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildQuitReq>("com.garratia.trash.TOGuildQuitReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildQuitReq.DefaultInstance, null, 526, pbd::FieldType.Message);
      // 527 gives tag 4218, bytes 250 and 32, one above 526.
      TOGuildQuitRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildQuitRes>("com.garratia.trash.TOGuildQuitRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildQuitRes.DefaultInstance, null, 527, pbd::FieldType.Message);
      // 528 = 33*16, so tag 4226 is 130 and 33.
      TOGuildApplicationListReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildApplicationListReq>("com.garratia.trash.TOGuildApplicationListReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildApplicationListReq.DefaultInstance, null, 528, pbd::FieldType.Message);
      // 529 gives tag 4234, bytes 138 and 33, the odd partner of 528.
      TOGuildApplicationListRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildApplicationListRes>("com.garratia.trash.TOGuildApplicationListRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildApplicationListRes.DefaultInstance, null, 529, pbd::FieldType.Message);
      // 530 gives tag 4242, bytes 146 and 33. Info, Announce and Kick follow one after another.
      TOGuildInfoReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildInfoReq>("com.garratia.trash.TOGuildInfoReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildInfoReq.DefaultInstance, null, 530, pbd::FieldType.Message);
      // 531 gives tag 4250, bytes 154 and 33, one above 530.
      TOGuildInfoRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildInfoRes>("com.garratia.trash.TOGuildInfoRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildInfoRes.DefaultInstance, null, 531, pbd::FieldType.Message);
      // 532 gives tag 4258, bytes 162 and 33. This binding and the one at 554 have different names
      // and different numbers, so they never collide.
      TOGuildAnnounceReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildAnnounceReq>("com.garratia.trash.TOGuildAnnounceReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildAnnounceReq.DefaultInstance, null, 532, pbd::FieldType.Message);
      // 533 gives tag 4266, bytes 170 and 33, the odd partner of 532.
      TOGuildAnnounceRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildAnnounceRes>("com.garratia.trash.TOGuildAnnounceRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildAnnounceRes.DefaultInstance, null, 533, pbd::FieldType.Message);
      // 534 gives tag 4274, bytes 178 and 33. A Kick Req and its Res are decoded independently,
      // each by its own number.
      TOGuildKickReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildKickReq>("com.garratia.trash.TOGuildKickReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildKickReq.DefaultInstance, null, 534, pbd::FieldType.Message);
      // 535 gives tag 4282, bytes 186 and 33, one above 534.
      TOGuildKickRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildKickRes>("com.garratia.trash.TOGuildKickRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildKickRes.DefaultInstance, null, 535, pbd::FieldType.Message);
      // 536 gives tag 4290, bytes 194 and 33. Demise takes the next even number after Kick.
      TOGuildDemiseReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildDemiseReq>("com.garratia.trash.TOGuildDemiseReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildDemiseReq.DefaultInstance, null, 536, pbd::FieldType.Message);
      // 537 gives tag 4298, bytes 202 and 33, the odd partner of 536.
      TOGuildDemiseRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildDemiseRes>("com.garratia.trash.TOGuildDemiseRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildDemiseRes.DefaultInstance, null, 537, pbd::FieldType.Message);
      // 538 gives tag 4306, bytes 210 and 33. Promotion and Demotion take neighbouring pairs.
      TOGuildPromotionReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildPromotionReq>("com.garratia.trash.TOGuildPromotionReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildPromotionReq.DefaultInstance, null, 538, pbd::FieldType.Message);
      // 539 gives tag 4314, bytes 218 and 33, one above 538.
      TOGuildPromotionRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildPromotionRes>("com.garratia.trash.TOGuildPromotionRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildPromotionRes.DefaultInstance, null, 539, pbd::FieldType.Message);
      // 540 gives tag 4322, bytes 226 and 33. Since 540 mod 16 is 12, the first byte is 130+96.
      TOGuildDemotionReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildDemotionReq>("com.garratia.trash.TOGuildDemotionReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildDemotionReq.DefaultInstance, null, 540, pbd::FieldType.Message);
      // 541 gives tag 4330, bytes 234 and 33, the odd partner of 540.
      TOGuildDemotionRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildDemotionRes>("com.garratia.trash.TOGuildDemotionRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildDemotionRes.DefaultInstance, null, 541, pbd::FieldType.Message);
      // 542 gives tag 4338, bytes 242 and 33. Dissolve takes the next even number after Demotion.
      TOGuildDissolveReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildDissolveReq>("com.garratia.trash.TOGuildDissolveReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildDissolveReq.DefaultInstance, null, 542, pbd::FieldType.Message);
      // 543 gives tag 4346, bytes 250 and 33, with the maximum first byte.
      TOGuildDissolveRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildDissolveRes>("com.garratia.trash.TOGuildDissolveRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildDissolveRes.DefaultInstance, null, 543, pbd::FieldType.Message);
      // 544 = 34*16, so tag 4354 is 130 and 34.
      TOGuildApproveReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildApproveReq>("com.garratia.trash.TOGuildApproveReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildApproveReq.DefaultInstance, null, 544, pbd::FieldType.Message);
      // 545 gives tag 4362, bytes 138 and 34, one above 544.
      TOGuildApproveRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildApproveRes>("com.garratia.trash.TOGuildApproveRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildApproveRes.DefaultInstance, null, 545, pbd::FieldType.Message);
      // 546 gives tag 4370, bytes 146 and 34. A 128-byte payload would take the length bytes 128
      // and 1 (128 = 1*128 + 0).
      TOGuildSetReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildSetReq>("com.garratia.trash.TOGuildSetReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildSetReq.DefaultInstance, null, 546, pbd::FieldType.Message);
      // 547 gives tag 4378, bytes 154 and 34, the odd partner of 546.
      TOGuildSetRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildSetRes>("com.garratia.trash.TOGuildSetRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildSetRes.DefaultInstance, null, 547, pbd::FieldType.Message);
      // TOGuildQuitNotice takes 549, odd and with no Req at 548 bound here. Tag 4394 is 170 and
      // 34.
      TOGuildQuitNotice.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildQuitNotice>("com.garratia.trash.TOGuildQuitNotice.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildQuitNotice.DefaultInstance, null, 549, pbd::FieldType.Message);
      // 550 gives tag 4402, bytes 178 and 34. The List, Detail, Announcement, Search and FastJoin
      // pairs run from 550 to 559.
      TOGuildListReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildListReq>("com.garratia.trash.TOGuildListReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildListReq.DefaultInstance, null, 550, pbd::FieldType.Message);
      // 551 gives tag 4410, bytes 186 and 34, one above 550.
      TOGuildListRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildListRes>("com.garratia.trash.TOGuildListRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildListRes.DefaultInstance, null, 551, pbd::FieldType.Message);
      // 552 gives tag 4418, bytes 194 and 34. The default instance passed here is what a reader
      // starts from when it decodes the payload.
      TOGuildDetailReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildDetailReq>("com.garratia.trash.TOGuildDetailReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildDetailReq.DefaultInstance, null, 552, pbd::FieldType.Message);
      // 553 gives tag 4426, bytes 202 and 34, the odd partner of 552.
      TOGuildDetailRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildDetailRes>("com.garratia.trash.TOGuildDetailRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildDetailRes.DefaultInstance, null, 553, pbd::FieldType.Message);
      // 554 gives tag 4434, bytes 210 and 34. This is a separate binding from the Announce pair at
      // 532, with its own number.
      TOGuildAnnouncementReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildAnnouncementReq>("com.garratia.trash.TOGuildAnnouncementReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildAnnouncementReq.DefaultInstance, null, 554, pbd::FieldType.Message);
      // 555 gives tag 4442, bytes 218 and 34, one above 554.
      TOGuildAnnouncementRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildAnnouncementRes>("com.garratia.trash.TOGuildAnnouncementRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildAnnouncementRes.DefaultInstance, null, 555, pbd::FieldType.Message);
      // 556 gives tag 4450, bytes 226 and 34. A TOMessage that carries this Req with an empty
      // payload encodes the extension in four bytes.
      TOGuildSearchReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildSearchReq>("com.garratia.trash.TOGuildSearchReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildSearchReq.DefaultInstance, null, 556, pbd::FieldType.Message);
      // 557 gives tag 4458, bytes 234 and 34, the odd partner of 556.
      TOGuildSearchRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildSearchRes>("com.garratia.trash.TOGuildSearchRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildSearchRes.DefaultInstance, null, 557, pbd::FieldType.Message);
      // 558 gives tag 4466, bytes 242 and 34. FastJoin takes the last even number before 560.
      TOGuildFastJoinReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildFastJoinReq>("com.garratia.trash.TOGuildFastJoinReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildFastJoinReq.DefaultInstance, null, 558, pbd::FieldType.Message);
      // 559 gives tag 4474, bytes 250 and 34, with the maximum first byte.
      TOGuildFastJoinRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildFastJoinRes>("com.garratia.trash.TOGuildFastJoinRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildFastJoinRes.DefaultInstance, null, 559, pbd::FieldType.Message);
      // TOGuildNewApplicationNotice takes the odd number 561 with no Req at 560 bound here. Tag
      // 4490 is 138 and 35.
      TOGuildNewApplicationNotice.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildNewApplicationNotice>("com.garratia.trash.TOGuildNewApplicationNotice.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildNewApplicationNotice.DefaultInstance, null, 561, pbd::FieldType.Message);
      // 562 gives tag 4498, bytes 146 and 35. The even-Req pairing resumes after the notice.
      TOGuildResearchReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildResearchReq>("com.garratia.trash.TOGuildResearchReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildResearchReq.DefaultInstance, null, 562, pbd::FieldType.Message);
      // 563 gives tag 4506, bytes 154 and 35, one above 562.
      TOGuildResearchRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildResearchRes>("com.garratia.trash.TOGuildResearchRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildResearchRes.DefaultInstance, null, 563, pbd::FieldType.Message);
      // 564 gives tag 4514, bytes 162 and 35. The Slots pairs run from 564 to 569.
      TOGuildSlotsPlayReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildSlotsPlayReq>("com.garratia.trash.TOGuildSlotsPlayReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildSlotsPlayReq.DefaultInstance, null, 564, pbd::FieldType.Message);
      // 565 gives tag 4522, bytes 170 and 35, the odd partner of 564.
      TOGuildSlotsPlayRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildSlotsPlayRes>("com.garratia.trash.TOGuildSlotsPlayRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildSlotsPlayRes.DefaultInstance, null, 565, pbd::FieldType.Message);
      // 566 gives tag 4530, bytes 178 and 35. Each Slots binding is independent, so changing one
      // does not affect the others.
      TOGuildSlotsChangeReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildSlotsChangeReq>("com.garratia.trash.TOGuildSlotsChangeReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildSlotsChangeReq.DefaultInstance, null, 566, pbd::FieldType.Message);
      // 567 gives tag 4538, bytes 186 and 35, one above 566.
      TOGuildSlotsChangeRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildSlotsChangeRes>("com.garratia.trash.TOGuildSlotsChangeRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildSlotsChangeRes.DefaultInstance, null, 567, pbd::FieldType.Message);
      // 568 gives tag 4546, bytes 194 and 35. Accept takes the next even number after Change.
      TOGuildSlotsAcceptReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildSlotsAcceptReq>("com.garratia.trash.TOGuildSlotsAcceptReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildSlotsAcceptReq.DefaultInstance, null, 568, pbd::FieldType.Message);
      // 569 gives tag 4554, bytes 202 and 35, the odd partner of 568.
      TOGuildSlotsAcceptRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildSlotsAcceptRes>("com.garratia.trash.TOGuildSlotsAcceptRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildSlotsAcceptRes.DefaultInstance, null, 569, pbd::FieldType.Message);
      // 570 gives tag 4562, bytes 210 and 35. The FieldWork pairs run from 570 to 575.
      TOGuildFieldWorkStartReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildFieldWorkStartReq>("com.garratia.trash.TOGuildFieldWorkStartReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildFieldWorkStartReq.DefaultInstance, null, 570, pbd::FieldType.Message);
      // 571 gives tag 4570, bytes 218 and 35, one above 570.
      TOGuildFieldWorkStartRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildFieldWorkStartRes>("com.garratia.trash.TOGuildFieldWorkStartRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildFieldWorkStartRes.DefaultInstance, null, 571, pbd::FieldType.Message);
      // 572 gives tag 4578, bytes 226 and 35. Since 572 mod 16 is 12, the first byte is 130+96.
      TOGuildFieldWorkSpeedUpReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildFieldWorkSpeedUpReq>("com.garratia.trash.TOGuildFieldWorkSpeedUpReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildFieldWorkSpeedUpReq.DefaultInstance, null, 572, pbd::FieldType.Message);
      // 573 gives tag 4586, bytes 234 and 35, the odd partner of 572.
      TOGuildFieldWorkSpeedUpRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildFieldWorkSpeedUpRes>("com.garratia.trash.TOGuildFieldWorkSpeedUpRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildFieldWorkSpeedUpRes.DefaultInstance, null, 573, pbd::FieldType.Message);
      // 574 gives tag 4594, bytes 242 and 35. Reward closes the FieldWork pairs.
      TOGuildFieldWorkRewardReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildFieldWorkRewardReq>("com.garratia.trash.TOGuildFieldWorkRewardReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildFieldWorkRewardReq.DefaultInstance, null, 574, pbd::FieldType.Message);
      // 575 gives tag 4602, bytes 250 and 35, with the maximum first byte.
      TOGuildFieldWorkRewardRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildFieldWorkRewardRes>("com.garratia.trash.TOGuildFieldWorkRewardRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildFieldWorkRewardRes.DefaultInstance, null, 575, pbd::FieldType.Message);
      // 576 = 36*16, so tag 4610 is 130 and 36. The Train pairs run from 576 to 581.
      TOGuildTrainStartReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildTrainStartReq>("com.garratia.trash.TOGuildTrainStartReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildTrainStartReq.DefaultInstance, null, 576, pbd::FieldType.Message);
      // 577 gives tag 4618, bytes 138 and 36, one above 576.
      TOGuildTrainStartRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildTrainStartRes>("com.garratia.trash.TOGuildTrainStartRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildTrainStartRes.DefaultInstance, null, 577, pbd::FieldType.Message);
      // 578 gives tag 4626, bytes 146 and 36. Settle takes the next even number after Start.
      TOGuildTrainSettleReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildTrainSettleReq>("com.garratia.trash.TOGuildTrainSettleReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildTrainSettleReq.DefaultInstance, null, 578, pbd::FieldType.Message);
      // 579 gives tag 4634, bytes 154 and 36, the odd partner of 578.
      TOGuildTrainSettleRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildTrainSettleRes>("com.garratia.trash.TOGuildTrainSettleRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildTrainSettleRes.DefaultInstance, null, 579, pbd::FieldType.Message);
      // 580 gives tag 4642, bytes 162 and 36. This is the last Train Req before the RedPacket
      // pairs.
      TOGuildTrainOpenReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildTrainOpenReq>("com.garratia.trash.TOGuildTrainOpenReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildTrainOpenReq.DefaultInstance, null, 580, pbd::FieldType.Message);
      // 581 gives tag 4650, bytes 170 and 36, one above 580.
      TOGuildTrainOpenRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildTrainOpenRes>("com.garratia.trash.TOGuildTrainOpenRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildTrainOpenRes.DefaultInstance, null, 581, pbd::FieldType.Message);
      // The request type here has a TO prefix, but the response and send types below it do not.
      // The extension name always follows the type name, as
      // "com.garratia.trash.GuildRedPacketCaptureRes.msg" shows. Renaming a type changes that
      // string but not the field number.
      TOGuildRedPacketCaptureReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildRedPacketCaptureReq>("com.garratia.trash.TOGuildRedPacketCaptureReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildRedPacketCaptureReq.DefaultInstance, null, 582, pbd::FieldType.Message);
      // 583 gives tag 4666, bytes 186 and 36. It is the Res partner of the Req at 582, one above
      // it in number.
      GuildRedPacketCaptureRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.GuildRedPacketCaptureRes>("com.garratia.trash.GuildRedPacketCaptureRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.GuildRedPacketCaptureRes.DefaultInstance, null, 583, pbd::FieldType.Message);
      // 584 gives tag 4674, bytes 194 and 36. The container here is TOMessage, as in the other
      // bindings.
      GuildRedPacketSendReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.GuildRedPacketSendReq>("com.garratia.trash.GuildRedPacketSendReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.GuildRedPacketSendReq.DefaultInstance, null, 584, pbd::FieldType.Message);
      // 585 gives tag 4682, bytes 202 and 36, the odd partner of 584.
      GuildRedPacketSendRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.GuildRedPacketSendRes>("com.garratia.trash.GuildRedPacketSendRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.GuildRedPacketSendRes.DefaultInstance, null, 585, pbd::FieldType.Message);
      // 586 gives tag 4690, bytes 210 and 36. The List and Detail pairs go back to the TO-prefixed
      // names.
      TOGuildRedPacketListReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildRedPacketListReq>("com.garratia.trash.TOGuildRedPacketListReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildRedPacketListReq.DefaultInstance, null, 586, pbd::FieldType.Message);
      // 587 gives tag 4698, bytes 218 and 36, one above 586.
      TOGuildRedPacketListRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildRedPacketListRes>("com.garratia.trash.TOGuildRedPacketListRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildRedPacketListRes.DefaultInstance, null, 587, pbd::FieldType.Message);
      // 588 gives tag 4706, bytes 226 and 36. Since 588 mod 16 is 12, the first byte is 130+96.
      TOGuildRedPacketDetailReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildRedPacketDetailReq>("com.garratia.trash.TOGuildRedPacketDetailReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildRedPacketDetailReq.DefaultInstance, null, 588, pbd::FieldType.Message);
      // 589 gives tag 4714, bytes 234 and 36, the odd partner of 588.
      TOGuildRedPacketDetailRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildRedPacketDetailRes>("com.garratia.trash.TOGuildRedPacketDetailRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildRedPacketDetailRes.DefaultInstance, null, 589, pbd::FieldType.Message);
      // 590 gives tag 4722, bytes 242 and 36. ApplicationDetail sits apart from ApplicationList at
      // 528, with its own number.
      TOGuildApplicationDetailReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildApplicationDetailReq>("com.garratia.trash.TOGuildApplicationDetailReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildApplicationDetailReq.DefaultInstance, null, 590, pbd::FieldType.Message);
      // 591 gives tag 4730, bytes 250 and 36, with the maximum first byte.
      TOGuildApplicationDetailRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildApplicationDetailRes>("com.garratia.trash.TOGuildApplicationDetailRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildApplicationDetailRes.DefaultInstance, null, 591, pbd::FieldType.Message);
      // 592 = 37*16, so tag 4738 is 130 and 37. The Match pairs run from 592 to 599.
      TOGuildMatchSignUpReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildMatchSignUpReq>("com.garratia.trash.TOGuildMatchSignUpReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildMatchSignUpReq.DefaultInstance, null, 592, pbd::FieldType.Message);
      // 593 gives tag 4746, bytes 138 and 37, one above 592.
      TOGuildMatchSignUpRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildMatchSignUpRes>("com.garratia.trash.TOGuildMatchSignUpRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildMatchSignUpRes.DefaultInstance, null, 593, pbd::FieldType.Message);
      // 594 gives tag 4754, bytes 146 and 37. Its Res is at 595. The DataRes at 621 is a separate
      // binding.
      TOGuildMatchResultsReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildMatchResultsReq>("com.garratia.trash.TOGuildMatchResultsReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildMatchResultsReq.DefaultInstance, null, 594, pbd::FieldType.Message);
      // 595 gives tag 4762, bytes 154 and 37, the odd partner of 594.
      TOGuildMatchResultsRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildMatchResultsRes>("com.garratia.trash.TOGuildMatchResultsRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildMatchResultsRes.DefaultInstance, null, 595, pbd::FieldType.Message);
      // 596 gives tag 4770, bytes 162 and 37. Buy takes the next even number after Results.
      TOGuildMatchBuyReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildMatchBuyReq>("com.garratia.trash.TOGuildMatchBuyReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildMatchBuyReq.DefaultInstance, null, 596, pbd::FieldType.Message);
      // 597 gives tag 4778, bytes 170 and 37, one above 596.
      TOGuildMatchBuyRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildMatchBuyRes>("com.garratia.trash.TOGuildMatchBuyRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildMatchBuyRes.DefaultInstance, null, 597, pbd::FieldType.Message);
      // 598 gives tag 4786, bytes 178 and 37. Status is the last Match pair before the Troop
      // block.
      TOGuildMatchStatusReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildMatchStatusReq>("com.garratia.trash.TOGuildMatchStatusReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildMatchStatusReq.DefaultInstance, null, 598, pbd::FieldType.Message);
      // 599 gives tag 4794, bytes 186 and 37, the odd partner of 598.
      TOGuildMatchStatusRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildMatchStatusRes>("com.garratia.trash.TOGuildMatchStatusRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildMatchStatusRes.DefaultInstance, null, 599, pbd::FieldType.Message);
      // The Troop block starts at 600 with no jump. Tag 4802 is 194 and 37, since 600 = 37*16 + 8.
      TOTroopInfoReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTroopInfoReq>("com.garratia.trash.TOTroopInfoReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTroopInfoReq.DefaultInstance, null, 600, pbd::FieldType.Message);
      // 601 gives tag 4810, bytes 202 and 37, one above 600.
      TOTroopInfoRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTroopInfoRes>("com.garratia.trash.TOTroopInfoRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTroopInfoRes.DefaultInstance, null, 601, pbd::FieldType.Message);
      // 602 gives tag 4818, bytes 210 and 37. Create, FastJoin, Join and Quit follow one after
      // another.
      TOTroopCreateReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTroopCreateReq>("com.garratia.trash.TOTroopCreateReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTroopCreateReq.DefaultInstance, null, 602, pbd::FieldType.Message);
      // 603 gives tag 4826, bytes 218 and 37, the odd partner of 602.
      TOTroopCreateRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTroopCreateRes>("com.garratia.trash.TOTroopCreateRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTroopCreateRes.DefaultInstance, null, 603, pbd::FieldType.Message);
      // 604 gives tag 4834, bytes 226 and 37. This binding is separate from the Guild FastJoin at
      // 558, with its own number and payload type.
      TOTroopFastJoinReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTroopFastJoinReq>("com.garratia.trash.TOTroopFastJoinReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTroopFastJoinReq.DefaultInstance, null, 604, pbd::FieldType.Message);
      // 605 gives tag 4842, bytes 234 and 37, one above 604.
      TOTroopFastJoinRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTroopFastJoinRes>("com.garratia.trash.TOTroopFastJoinRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTroopFastJoinRes.DefaultInstance, null, 605, pbd::FieldType.Message);
      // 606 gives tag 4850, bytes 242 and 37. Join takes the next even number after FastJoin.
      TOTroopJoinReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTroopJoinReq>("com.garratia.trash.TOTroopJoinReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTroopJoinReq.DefaultInstance, null, 606, pbd::FieldType.Message);
      // 607 gives tag 4858, bytes 250 and 37, with the maximum first byte.
      TOTroopJoinRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTroopJoinRes>("com.garratia.trash.TOTroopJoinRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTroopJoinRes.DefaultInstance, null, 607, pbd::FieldType.Message);
      // 608 = 38*16, so tag 4866 is 130 and 38.
      TOTroopQuitReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTroopQuitReq>("com.garratia.trash.TOTroopQuitReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTroopQuitReq.DefaultInstance, null, 608, pbd::FieldType.Message);
      // 609 gives tag 4874, bytes 138 and 38, the odd partner of 608.
      TOTroopQuitRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTroopQuitRes>("com.garratia.trash.TOTroopQuitRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTroopQuitRes.DefaultInstance, null, 609, pbd::FieldType.Message);
      // 610 gives tag 4882, bytes 146 and 38. ChangeHero is the last pair before the Troop notice.
      TOTroopChangeHeroReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTroopChangeHeroReq>("com.garratia.trash.TOTroopChangeHeroReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTroopChangeHeroReq.DefaultInstance, null, 610, pbd::FieldType.Message);
      // 611 gives tag 4890, bytes 154 and 38, one above 610.
      TOTroopChangeHeroRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTroopChangeHeroRes>("com.garratia.trash.TOTroopChangeHeroRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTroopChangeHeroRes.DefaultInstance, null, 611, pbd::FieldType.Message);
      // TOTroopChangedNotice takes the odd number 613 with no Req at 612 bound here. Tag 4906 is
      // 170 and 38.
      TOTroopChangedNotice.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTroopChangedNotice>("com.garratia.trash.TOTroopChangedNotice.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTroopChangedNotice.DefaultInstance, null, 613, pbd::FieldType.Message);
      // 614 gives tag 4914, bytes 178 and 38. The even-Req pairing resumes after the notice.
      TOTroopSetReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTroopSetReq>("com.garratia.trash.TOTroopSetReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTroopSetReq.DefaultInstance, null, 614, pbd::FieldType.Message);
      // 615 gives tag 4922, bytes 186 and 38, the odd partner of 614.
      TOTroopSetRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTroopSetRes>("com.garratia.trash.TOTroopSetRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTroopSetRes.DefaultInstance, null, 615, pbd::FieldType.Message);
      // 616 gives tag 4930, bytes 194 and 38. Fight closes the Troop pairs.
      TOTroopFightReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTroopFightReq>("com.garratia.trash.TOTroopFightReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTroopFightReq.DefaultInstance, null, 616, pbd::FieldType.Message);
      // 617 gives tag 4938, bytes 202 and 38, one above 616.
      TOTroopFightRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTroopFightRes>("com.garratia.trash.TOTroopFightRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTroopFightRes.DefaultInstance, null, 617, pbd::FieldType.Message);
      // This Res takes the odd number 621 with no Req at 620 bound here. Tag 4970 is 234 and 38.
      TOGuildMatchResultsDataRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildMatchResultsDataRes>("com.garratia.trash.TOGuildMatchResultsDataRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildMatchResultsDataRes.DefaultInstance, null, 621, pbd::FieldType.Message);
      // TOBattleVideoRes also stands alone, at the odd number 623. Tag 4986 is 250 and 38.
      TOBattleVideoRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOBattleVideoRes>("com.garratia.trash.TOBattleVideoRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOBattleVideoRes.DefaultInstance, null, 623, pbd::FieldType.Message);
      // The third unpaired Res takes 625 = 39*16 + 1, so tag 5002 is 138 and 39.
      TOGuildMatchRankingListDataRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildMatchRankingListDataRes>("com.garratia.trash.TOGuildMatchRankingListDataRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildMatchRankingListDataRes.DefaultInstance, null, 625, pbd::FieldType.Message);
      // 626 gives tag 5010, bytes 146 and 39. This Req is paired with the Res at 627, not with the
      // DataRes at 625.
      TOGuildMatchRankingListReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildMatchRankingListReq>("com.garratia.trash.TOGuildMatchRankingListReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildMatchRankingListReq.DefaultInstance, null, 626, pbd::FieldType.Message);
      // 627 gives tag 5018, bytes 154 and 39, one above 626.
      TOGuildMatchRankingListRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildMatchRankingListRes>("com.garratia.trash.TOGuildMatchRankingListRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildMatchRankingListRes.DefaultInstance, null, 627, pbd::FieldType.Message);
      // 628 gives tag 5026, bytes 162 and 39. GuildMail is bound apart from the mail notice at 380
      // and the read pair at 381 and 382.
      TOGuildMailReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildMailReq>("com.garratia.trash.TOGuildMailReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildMailReq.DefaultInstance, null, 628, pbd::FieldType.Message);
      // 629 gives tag 5034, bytes 170 and 39. The numbering next jumps to 660.
      TOGuildMailRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGuildMailRes>("com.garratia.trash.TOGuildMailRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGuildMailRes.DefaultInstance, null, 629, pbd::FieldType.Message);
      // The Popcorn and WishPool block starts at 660. Tag 5282 is 162 and 41, since 660 = 41*16 +
      // 4.
      TOGetPopcornReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGetPopcornReq>("com.garratia.trash.TOGetPopcornReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGetPopcornReq.DefaultInstance, null, 660, pbd::FieldType.Message);
      // 661 gives tag 5290, bytes 170 and 41. This pair is separate from the BuyPopcorn pair at
      // 302 and 303.
      TOGetPopcornRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGetPopcornRes>("com.garratia.trash.TOGetPopcornRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGetPopcornRes.DefaultInstance, null, 661, pbd::FieldType.Message);
      // 662 gives tag 5298, bytes 178 and 41. The WishPool Set and Get pairs take 662 to 665.
      TOWishPoolSetReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOWishPoolSetReq>("com.garratia.trash.TOWishPoolSetReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOWishPoolSetReq.DefaultInstance, null, 662, pbd::FieldType.Message);
      // 663 gives tag 5306, bytes 186 and 41, one above 662.
      TOWishPoolSetRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOWishPoolSetRes>("com.garratia.trash.TOWishPoolSetRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOWishPoolSetRes.DefaultInstance, null, 663, pbd::FieldType.Message);
      // 664 gives tag 5314, bytes 194 and 41. Get follows Set with the next even number.
      TOWishPoolGetReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOWishPoolGetReq>("com.garratia.trash.TOWishPoolGetReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOWishPoolGetReq.DefaultInstance, null, 664, pbd::FieldType.Message);
      // 665 gives tag 5322, bytes 202 and 41, the odd partner of 664.
      TOWishPoolGetRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOWishPoolGetRes>("com.garratia.trash.TOWishPoolGetRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOWishPoolGetRes.DefaultInstance, null, 665, pbd::FieldType.Message);
      // 666 gives tag 5330, bytes 210 and 41. LevelGift continues the block without a jump.
      TOLevelGiftReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOLevelGiftReq>("com.garratia.trash.TOLevelGiftReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOLevelGiftReq.DefaultInstance, null, 666, pbd::FieldType.Message);
      // 667 gives tag 5338, bytes 218 and 41, one above 666.
      TOLevelGiftRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOLevelGiftRes>("com.garratia.trash.TOLevelGiftRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOLevelGiftRes.DefaultInstance, null, 667, pbd::FieldType.Message);
      // 668 gives tag 5346, bytes 226 and 41. Since 668 mod 16 is 12, the first byte is 130+96.
      TOProgressActivityGetReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOProgressActivityGetReq>("com.garratia.trash.TOProgressActivityGetReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOProgressActivityGetReq.DefaultInstance, null, 668, pbd::FieldType.Message);
      // 669 gives tag 5354, bytes 234 and 41, the odd partner of 668.
      TOProgressActivityGetRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOProgressActivityGetRes>("com.garratia.trash.TOProgressActivityGetRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOProgressActivityGetRes.DefaultInstance, null, 669, pbd::FieldType.Message);
      // 670 gives tag 5362, bytes 242 and 41. The Exchange, Lottery and TimeLimitPay pairs run
      // from 670 to 675.
      TOActivityExchangeReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOActivityExchangeReq>("com.garratia.trash.TOActivityExchangeReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOActivityExchangeReq.DefaultInstance, null, 670, pbd::FieldType.Message);
      // 671 gives tag 5370, bytes 250 and 41, with the maximum first byte.
      TOActivityExchangeRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOActivityExchangeRes>("com.garratia.trash.TOActivityExchangeRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOActivityExchangeRes.DefaultInstance, null, 671, pbd::FieldType.Message);
      // 672 = 42*16, so tag 5378 is 130 and 42.
      TOActivityLotteryReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOActivityLotteryReq>("com.garratia.trash.TOActivityLotteryReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOActivityLotteryReq.DefaultInstance, null, 672, pbd::FieldType.Message);
      // 673 gives tag 5386, bytes 138 and 42, one above 672.
      TOActivityLotteryRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOActivityLotteryRes>("com.garratia.trash.TOActivityLotteryRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOActivityLotteryRes.DefaultInstance, null, 673, pbd::FieldType.Message);
      // 674 gives tag 5394, bytes 146 and 42. This is the last pair before the jump to 680.
      TOActivityTimeLimitPayGetReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOActivityTimeLimitPayGetReq>("com.garratia.trash.TOActivityTimeLimitPayGetReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOActivityTimeLimitPayGetReq.DefaultInstance, null, 674, pbd::FieldType.Message);
      // 675 gives tag 5402, bytes 154 and 42, the odd partner of 674.
      TOActivityTimeLimitPayGetRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOActivityTimeLimitPayGetRes>("com.garratia.trash.TOActivityTimeLimitPayGetRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOActivityTimeLimitPayGetRes.DefaultInstance, null, 675, pbd::FieldType.Message);
      // The VIP and month-card pairs start at 680. Tag 5442 is 194 and 42, since 680 = 42*16 + 8.
      TOBuyVipGiftReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOBuyVipGiftReq>("com.garratia.trash.TOBuyVipGiftReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOBuyVipGiftReq.DefaultInstance, null, 680, pbd::FieldType.Message);
      // 681 gives tag 5450, bytes 202 and 42, one above 680.
      TOBuyVipGiftRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOBuyVipGiftRes>("com.garratia.trash.TOBuyVipGiftRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOBuyVipGiftRes.DefaultInstance, null, 681, pbd::FieldType.Message);
      // 682 gives tag 5458, bytes 210 and 42. The reward Req pairs with its Res at 683.
      TOMonthCardDailyRewardReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOMonthCardDailyRewardReq>("com.garratia.trash.TOMonthCardDailyRewardReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOMonthCardDailyRewardReq.DefaultInstance, null, 682, pbd::FieldType.Message);
      // 683 gives tag 5466, bytes 218 and 42. The numbering next jumps to 700.
      TOMonthCardDailyRewardRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOMonthCardDailyRewardRes>("com.garratia.trash.TOMonthCardDailyRewardRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOMonthCardDailyRewardRes.DefaultInstance, null, 683, pbd::FieldType.Message);
      // 700 gives tag 5602, bytes 226 and 43. The name string follows this type's own spelling,
      // while the number 700 is what ties it to the Res at 701.
      TOGetRarnkingListReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGetRarnkingListReq>("com.garratia.trash.TOGetRarnkingListReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGetRarnkingListReq.DefaultInstance, null, 700, pbd::FieldType.Message);
      // 701 gives tag 5610, bytes 234 and 43. The Req and Res names are spelled differently, but
      // that does not matter on the wire, where only 700 and 701 appear.
      TOGetRankingListRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGetRankingListRes>("com.garratia.trash.TOGetRankingListRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGetRankingListRes.DefaultInstance, null, 701, pbd::FieldType.Message);
      // 720 = 45*16, so tag 5762 is 130 and 45. The role pairs start a new block.
      TOGetRoleSummaryReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGetRoleSummaryReq>("com.garratia.trash.TOGetRoleSummaryReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGetRoleSummaryReq.DefaultInstance, null, 720, pbd::FieldType.Message);
      // 721 gives tag 5770, bytes 138 and 45, one above 720.
      TOGetRoleSummaryRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGetRoleSummaryRes>("com.garratia.trash.TOGetRoleSummaryRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGetRoleSummaryRes.DefaultInstance, null, 721, pbd::FieldType.Message);
      // 722 gives tag 5778, bytes 146 and 45. SetHead takes the next even number after
      // RoleSummary.
      TOSetHeadReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSetHeadReq>("com.garratia.trash.TOSetHeadReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSetHeadReq.DefaultInstance, null, 722, pbd::FieldType.Message);
      // 723 gives tag 5786, bytes 154 and 45, the odd partner of 722.
      TOSetHeadRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSetHeadRes>("com.garratia.trash.TOSetHeadRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSetHeadRes.DefaultInstance, null, 723, pbd::FieldType.Message);
      // The Tech pairs start at 740. Tag 5922 is 162 and 46, since 740 = 46*16 + 4.
      TOTechUpReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTechUpReq>("com.garratia.trash.TOTechUpReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTechUpReq.DefaultInstance, null, 740, pbd::FieldType.Message);
      // 741 gives tag 5930, bytes 170 and 46, one above 740.
      TOTechUpRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTechUpRes>("com.garratia.trash.TOTechUpRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTechUpRes.DefaultInstance, null, 741, pbd::FieldType.Message);
      // 742 gives tag 5938, bytes 178 and 46. Reset takes the next even number after Up.
      TOTechResetReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTechResetReq>("com.garratia.trash.TOTechResetReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTechResetReq.DefaultInstance, null, 742, pbd::FieldType.Message);
      // 743 gives tag 5946, bytes 186 and 46. The numbering next jumps to 760.
      TOTechResetRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTechResetRes>("com.garratia.trash.TOTechResetRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTechResetRes.DefaultInstance, null, 743, pbd::FieldType.Message);
      // 760 gives tag 6082, bytes 194 and 47, since 760 = 47*16 + 8.
      TOHollywoodExpUpReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOHollywoodExpUpReq>("com.garratia.trash.TOHollywoodExpUpReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOHollywoodExpUpReq.DefaultInstance, null, 760, pbd::FieldType.Message);
      // 761 gives tag 6090, bytes 202 and 47, one above 760.
      TOHollywoodExpUpRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOHollywoodExpUpRes>("com.garratia.trash.TOHollywoodExpUpRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOHollywoodExpUpRes.DefaultInstance, null, 761, pbd::FieldType.Message);
      // The Social block starts at 780. Tag 6242 is 226 and 48, since 780 = 48*16 + 12.
      TOSocialGetShareRewardReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSocialGetShareRewardReq>("com.garratia.trash.TOSocialGetShareRewardReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSocialGetShareRewardReq.DefaultInstance, null, 780, pbd::FieldType.Message);
      // 781 gives tag 6250, bytes 234 and 48, the odd partner of 780.
      TOSocialGetShareRewardRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSocialGetShareRewardRes>("com.garratia.trash.TOSocialGetShareRewardRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSocialGetShareRewardRes.DefaultInstance, null, 781, pbd::FieldType.Message);
      // 782 gives tag 6258, bytes 242 and 48. This type has no TO prefix, but it is bound to
      // TOMessage like the rest.
      SocialGetBindAccountRewardReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.SocialGetBindAccountRewardReq>("com.garratia.trash.SocialGetBindAccountRewardReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.SocialGetBindAccountRewardReq.DefaultInstance, null, 782, pbd::FieldType.Message);
      // 783 gives tag 6266, bytes 250 and 48, with the maximum first byte.
      SocialGetBindAccountRewardRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.SocialGetBindAccountRewardRes>("com.garratia.trash.SocialGetBindAccountRewardRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.SocialGetBindAccountRewardRes.DefaultInstance, null, 783, pbd::FieldType.Message);
      // 784 = 49*16, so tag 6274 is 130 and 49.
      SocialGetRetainingRewardReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.SocialGetRetainingRewardReq>("com.garratia.trash.SocialGetRetainingRewardReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.SocialGetRetainingRewardReq.DefaultInstance, null, 784, pbd::FieldType.Message);
      // 785 gives tag 6282, bytes 138 and 49. The numbering next jumps to 800.
      SocialGetRetainingRewardRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.SocialGetRetainingRewardRes>("com.garratia.trash.SocialGetRetainingRewardRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.SocialGetRetainingRewardRes.DefaultInstance, null, 785, pbd::FieldType.Message);
      // The Chest block starts at 800 = 50*16, so tag 6402 is 130 and 50.
      TOOpenChestReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOOpenChestReq>("com.garratia.trash.TOOpenChestReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOOpenChestReq.DefaultInstance, null, 800, pbd::FieldType.Message);
      // 801 gives tag 6410, bytes 138 and 50. This pair is separate from the BuyChest pair at 306
      // and 307.
      TOOpenChestRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOOpenChestRes>("com.garratia.trash.TOOpenChestRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOOpenChestRes.DefaultInstance, null, 801, pbd::FieldType.Message);
      // 802 gives tag 6418, bytes 146 and 50. RandomChest takes the next even number after
      // OpenChest.
      TOOpenRandomChestReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOOpenRandomChestReq>("com.garratia.trash.TOOpenRandomChestReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOOpenRandomChestReq.DefaultInstance, null, 802, pbd::FieldType.Message);
      // 803 gives tag 6426, bytes 154 and 50, one above 802.
      TOOpenRandomChestRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOOpenRandomChestRes>("com.garratia.trash.TOOpenRandomChestRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOOpenRandomChestRes.DefaultInstance, null, 803, pbd::FieldType.Message);
      // 804 gives tag 6434, bytes 162 and 50. This Req and its Res at 805 close the Chest block.
      TOOpenTechEquipChestReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOOpenTechEquipChestReq>("com.garratia.trash.TOOpenTechEquipChestReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOOpenTechEquipChestReq.DefaultInstance, null, 804, pbd::FieldType.Message);
      // 805 gives tag 6442, bytes 170 and 50. The numbering next jumps to 820.
      TOOpenTechEquipChestRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOOpenTechEquipChestRes>("com.garratia.trash.TOOpenTechEquipChestRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOOpenTechEquipChestRes.DefaultInstance, null, 805, pbd::FieldType.Message);
      // The TechEquip block starts at 820. Tag 6562 is 162 and 51, since 820 = 51*16 + 4.
      TOTechEquipLevelUpReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTechEquipLevelUpReq>("com.garratia.trash.TOTechEquipLevelUpReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTechEquipLevelUpReq.DefaultInstance, null, 820, pbd::FieldType.Message);
      // 821 gives tag 6570, bytes 170 and 51. It is separate from the Equip pair at 200 and 201,
      // with its own payload type.
      TOTechEquipLevelUpRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTechEquipLevelUpRes>("com.garratia.trash.TOTechEquipLevelUpRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTechEquipLevelUpRes.DefaultInstance, null, 821, pbd::FieldType.Message);
      // 822 gives tag 6578, bytes 178 and 51. QualityUp takes the next even number after LevelUp.
      TOTechEquipQualityUpReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTechEquipQualityUpReq>("com.garratia.trash.TOTechEquipQualityUpReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTechEquipQualityUpReq.DefaultInstance, null, 822, pbd::FieldType.Message);
      // 823 gives tag 6586, bytes 186 and 51, one above 822.
      TOTechEquipQualityUpRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTechEquipQualityUpRes>("com.garratia.trash.TOTechEquipQualityUpRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTechEquipQualityUpRes.DefaultInstance, null, 823, pbd::FieldType.Message);
      // 824 gives tag 6594, bytes 194 and 51. The On and Off pairs take 824 to 827.
      TOTechEquipOnReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTechEquipOnReq>("com.garratia.trash.TOTechEquipOnReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTechEquipOnReq.DefaultInstance, null, 824, pbd::FieldType.Message);
      // 825 gives tag 6602, bytes 202 and 51, the odd partner of 824.
      TOTechEquipOnRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTechEquipOnRes>("com.garratia.trash.TOTechEquipOnRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTechEquipOnRes.DefaultInstance, null, 825, pbd::FieldType.Message);
      // 826 gives tag 6610, bytes 210 and 51. Off follows On with the next even number.
      TOTechEquipOffReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTechEquipOffReq>("com.garratia.trash.TOTechEquipOffReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTechEquipOffReq.DefaultInstance, null, 826, pbd::FieldType.Message);
      // 827 gives tag 6618, bytes 218 and 51, one above 826.
      TOTechEquipOffRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTechEquipOffRes>("com.garratia.trash.TOTechEquipOffRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTechEquipOffRes.DefaultInstance, null, 827, pbd::FieldType.Message);
      // 828 gives tag 6626, bytes 226 and 51. Since 828 mod 16 is 12, the first byte is 130+96.
      TOTechEquipSellReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTechEquipSellReq>("com.garratia.trash.TOTechEquipSellReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTechEquipSellReq.DefaultInstance, null, 828, pbd::FieldType.Message);
      // 829 gives tag 6634, bytes 234 and 51, the odd partner of 828.
      TOTechEquipSellRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTechEquipSellRes>("com.garratia.trash.TOTechEquipSellRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTechEquipSellRes.DefaultInstance, null, 829, pbd::FieldType.Message);
      // 830 gives tag 6642, bytes 242 and 51. Mark closes the TechEquip pairs.
      TOTechEquipMarkReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTechEquipMarkReq>("com.garratia.trash.TOTechEquipMarkReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTechEquipMarkReq.DefaultInstance, null, 830, pbd::FieldType.Message);
      // 831 gives tag 6650, bytes 250 and 51, with the maximum first byte.
      TOTechEquipMarkRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOTechEquipMarkRes>("com.garratia.trash.TOTechEquipMarkRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOTechEquipMarkRes.DefaultInstance, null, 831, pbd::FieldType.Message);
      // The Legend pairs start at 840. Tag 6722 is 194 and 52, since 840 = 52*16 + 8.
      TOLegendChallengeReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOLegendChallengeReq>("com.garratia.trash.TOLegendChallengeReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOLegendChallengeReq.DefaultInstance, null, 840, pbd::FieldType.Message);
      // 841 gives tag 6730, bytes 202 and 52, one above 840.
      TOLegendChallengeRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOLegendChallengeRes>("com.garratia.trash.TOLegendChallengeRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOLegendChallengeRes.DefaultInstance, null, 841, pbd::FieldType.Message);
      // 842 gives tag 6738, bytes 210 and 52. BuyTimes takes the next even number after Challenge.
      TOLegendChallengeBuyTimesReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOLegendChallengeBuyTimesReq>("com.garratia.trash.TOLegendChallengeBuyTimesReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOLegendChallengeBuyTimesReq.DefaultInstance, null, 842, pbd::FieldType.Message);
      // 843 gives tag 6746, bytes 218 and 52. The numbering next jumps to 860.
      TOLegendChallengeBuyTimesRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOLegendChallengeBuyTimesRes>("com.garratia.trash.TOLegendChallengeBuyTimesRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOLegendChallengeBuyTimesRes.DefaultInstance, null, 843, pbd::FieldType.Message);
      // The NewActivity block starts at 860. Tag 6882 is 226 and 53, since 860 = 53*16 + 12.
      TONewActivityPullReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TONewActivityPullReq>("com.garratia.trash.TONewActivityPullReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TONewActivityPullReq.DefaultInstance, null, 860, pbd::FieldType.Message);
      // 861 gives tag 6890, bytes 234 and 53. This pair is separate from the ActivityPull pair at
      // 422 and 423.
      TONewActivityPullRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TONewActivityPullRes>("com.garratia.trash.TONewActivityPullRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TONewActivityPullRes.DefaultInstance, null, 861, pbd::FieldType.Message);
      // 862 gives tag 6898, bytes 242 and 53. Operation takes the next even number after Pull.
      TONewActivityOperationReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TONewActivityOperationReq>("com.garratia.trash.TONewActivityOperationReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TONewActivityOperationReq.DefaultInstance, null, 862, pbd::FieldType.Message);
      // 863 gives tag 6906, bytes 250 and 53, with the maximum first byte.
      TONewActivityOperationRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TONewActivityOperationRes>("com.garratia.trash.TONewActivityOperationRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TONewActivityOperationRes.DefaultInstance, null, 863, pbd::FieldType.Message);
      // 864 = 54*16, so tag 6914 is 130 and 54.
      TONewActivityResetReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TONewActivityResetReq>("com.garratia.trash.TONewActivityResetReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TONewActivityResetReq.DefaultInstance, null, 864, pbd::FieldType.Message);
      // 865 gives tag 6922, bytes 138 and 54, one above 864.
      TONewActivityResetRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TONewActivityResetRes>("com.garratia.trash.TONewActivityResetRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TONewActivityResetRes.DefaultInstance, null, 865, pbd::FieldType.Message);
      // 866 gives tag 6930, bytes 146 and 54. ScoreReward pairs with its Res at 867.
      TONewActivityScoreRewardReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TONewActivityScoreRewardReq>("com.garratia.trash.TONewActivityScoreRewardReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TONewActivityScoreRewardReq.DefaultInstance, null, 866, pbd::FieldType.Message);
      // 867 gives tag 6938, bytes 154 and 54, the odd partner of 866.
      TONewActivityScoreRewardRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TONewActivityScoreRewardRes>("com.garratia.trash.TONewActivityScoreRewardRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TONewActivityScoreRewardRes.DefaultInstance, null, 867, pbd::FieldType.Message);
      // 868 gives tag 6946, bytes 162 and 54. RankingList is the last pair before the NewActivity
      // notice.
      TONewActivityRankingListReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TONewActivityRankingListReq>("com.garratia.trash.TONewActivityRankingListReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TONewActivityRankingListReq.DefaultInstance, null, 868, pbd::FieldType.Message);
      // 869 gives tag 6954, bytes 170 and 54, one above 868.
      TONewActivityRankingListRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TONewActivityRankingListRes>("com.garratia.trash.TONewActivityRankingListRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TONewActivityRankingListRes.DefaultInstance, null, 869, pbd::FieldType.Message);
      // TONewActivityDataNotice takes the odd number 871 with no Req at 870 bound here. Tag 6970
      // is 186 and 54.
      TONewActivityDataNotice.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TONewActivityDataNotice>("com.garratia.trash.TONewActivityDataNotice.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TONewActivityDataNotice.DefaultInstance, null, 871, pbd::FieldType.Message);
      // 872 gives tag 6978, bytes 194 and 54. The even-Req pairing resumes after the notice.
      TONewActivityEventReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TONewActivityEventReq>("com.garratia.trash.TONewActivityEventReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TONewActivityEventReq.DefaultInstance, null, 872, pbd::FieldType.Message);
      // 873 gives tag 6986, bytes 202 and 54. The numbering next jumps to 880.
      TONewActivityEventRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TONewActivityEventRes>("com.garratia.trash.TONewActivityEventRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TONewActivityEventRes.DefaultInstance, null, 873, pbd::FieldType.Message);
      // The Artifact block starts at 880 = 55*16, so tag 7042 is 130 and 55. These names have no
      // TO prefix.
      ArtifactStrengthenReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.ArtifactStrengthenReq>("com.garratia.trash.ArtifactStrengthenReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.ArtifactStrengthenReq.DefaultInstance, null, 880, pbd::FieldType.Message);
      // 881 gives tag 7050, bytes 138 and 55, one above 880.
      ArtifactStrengthenRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.ArtifactStrengthenRes>("com.garratia.trash.ArtifactStrengthenRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.ArtifactStrengthenRes.DefaultInstance, null, 881, pbd::FieldType.Message);
      // 882 gives tag 7058, bytes 146 and 55. ResultOp takes the next even number after
      // Strengthen.
      ArtifactStrengthenResultOpReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.ArtifactStrengthenResultOpReq>("com.garratia.trash.ArtifactStrengthenResultOpReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.ArtifactStrengthenResultOpReq.DefaultInstance, null, 882, pbd::FieldType.Message);
      // 883 gives tag 7066, bytes 154 and 55, the odd partner of 882.
      ArtifactStrengthenResultOpRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.ArtifactStrengthenResultOpRes>("com.garratia.trash.ArtifactStrengthenResultOpRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.ArtifactStrengthenResultOpRes.DefaultInstance, null, 883, pbd::FieldType.Message);
      // 884 gives tag 7074, bytes 162 and 55. Unlock closes the Artifact pairs.
      ArtifactUnlockReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.ArtifactUnlockReq>("com.garratia.trash.ArtifactUnlockReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.ArtifactUnlockReq.DefaultInstance, null, 884, pbd::FieldType.Message);
      // 885 gives tag 7082, bytes 170 and 55. The numbering next jumps to 900.
      ArtifactUnlockRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.ArtifactUnlockRes>("com.garratia.trash.ArtifactUnlockRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.ArtifactUnlockRes.DefaultInstance, null, 885, pbd::FieldType.Message);
      // The Garden block starts at 900. Tag 7202 is 162 and 56, since 900 = 56*16 + 4.
      TOGardenTeamReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenTeamReq>("com.garratia.trash.TOGardenTeamReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenTeamReq.DefaultInstance, null, 900, pbd::FieldType.Message);
      // 901 gives tag 7210, bytes 170 and 56, one above 900.
      TOGardenTeamRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenTeamRes>("com.garratia.trash.TOGardenTeamRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenTeamRes.DefaultInstance, null, 901, pbd::FieldType.Message);
      // 902 gives tag 7218, bytes 178 and 56. Enter takes the next even number after Team.
      TOGardenEnterReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenEnterReq>("com.garratia.trash.TOGardenEnterReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenEnterReq.DefaultInstance, null, 902, pbd::FieldType.Message);
      // 903 gives tag 7226, bytes 186 and 56, the odd partner of 902.
      TOGardenEnterRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenEnterRes>("com.garratia.trash.TOGardenEnterRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenEnterRes.DefaultInstance, null, 903, pbd::FieldType.Message);
      // 904 gives tag 7234, bytes 194 and 56. The Garden pairs keep the even-Req pattern up to
      // 921.
      TOGardenCollectReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenCollectReq>("com.garratia.trash.TOGardenCollectReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenCollectReq.DefaultInstance, null, 904, pbd::FieldType.Message);
      // 905 gives tag 7242, bytes 202 and 56, one above 904.
      TOGardenCollectRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenCollectRes>("com.garratia.trash.TOGardenCollectRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenCollectRes.DefaultInstance, null, 905, pbd::FieldType.Message);
      // 906 gives tag 7250, bytes 210 and 56. This binding is separate from the other Fight pairs
      // at 340, 616 and 840.
      TOGardenFightReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenFightReq>("com.garratia.trash.TOGardenFightReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenFightReq.DefaultInstance, null, 906, pbd::FieldType.Message);
      // 907 gives tag 7258, bytes 218 and 56, the odd partner of 906.
      TOGardenFightRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenFightRes>("com.garratia.trash.TOGardenFightRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenFightRes.DefaultInstance, null, 907, pbd::FieldType.Message);
      // 908 gives tag 7266, bytes 226 and 56. Since 908 mod 16 is 12, the first byte is 130+96.
      TOGardenSpeedReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenSpeedReq>("com.garratia.trash.TOGardenSpeedReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenSpeedReq.DefaultInstance, null, 908, pbd::FieldType.Message);
      // 909 gives tag 7274, bytes 234 and 56, one above 908.
      TOGardenSpeedRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenSpeedRes>("com.garratia.trash.TOGardenSpeedRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenSpeedRes.DefaultInstance, null, 909, pbd::FieldType.Message);
      // 910 gives tag 7282, bytes 242 and 56. Heal takes the next even number after Speed.
      TOGardenHealReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenHealReq>("com.garratia.trash.TOGardenHealReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenHealReq.DefaultInstance, null, 910, pbd::FieldType.Message);
      // 911 gives tag 7290, bytes 250 and 56, with the maximum first byte.
      TOGardenHealRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenHealRes>("com.garratia.trash.TOGardenHealRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenHealRes.DefaultInstance, null, 911, pbd::FieldType.Message);
      // 912 = 57*16, so tag 7298 is 130 and 57.
      TOGardenReviveReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenReviveReq>("com.garratia.trash.TOGardenReviveReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenReviveReq.DefaultInstance, null, 912, pbd::FieldType.Message);
      // 913 gives tag 7306, bytes 138 and 57, the odd partner of 912.
      TOGardenReviveRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenReviveRes>("com.garratia.trash.TOGardenReviveRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenReviveRes.DefaultInstance, null, 913, pbd::FieldType.Message);
      // 914 gives tag 7314, bytes 146 and 57. Replay takes the next even number after Revive.
      TOGardenReplayReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenReplayReq>("com.garratia.trash.TOGardenReplayReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenReplayReq.DefaultInstance, null, 914, pbd::FieldType.Message);
      // 915 gives tag 7322, bytes 154 and 57, one above 914.
      TOGardenReplayRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenReplayRes>("com.garratia.trash.TOGardenReplayRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenReplayRes.DefaultInstance, null, 915, pbd::FieldType.Message);
      // 916 gives tag 7330, bytes 162 and 57. Vitality follows Replay with the next even number.
      TOGardenVitalityReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenVitalityReq>("com.garratia.trash.TOGardenVitalityReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenVitalityReq.DefaultInstance, null, 916, pbd::FieldType.Message);
      // 917 gives tag 7338, bytes 170 and 57, the odd partner of 916.
      TOGardenVitalityRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenVitalityRes>("com.garratia.trash.TOGardenVitalityRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenVitalityRes.DefaultInstance, null, 917, pbd::FieldType.Message);
      // 918 gives tag 7346, bytes 178 and 57. Exit and Move are the last Garden pairs before the
      // notice.
      TOGardenExitReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenExitReq>("com.garratia.trash.TOGardenExitReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenExitReq.DefaultInstance, null, 918, pbd::FieldType.Message);
      // 919 gives tag 7354, bytes 186 and 57, one above 918.
      TOGardenExitRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenExitRes>("com.garratia.trash.TOGardenExitRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenExitRes.DefaultInstance, null, 919, pbd::FieldType.Message);
      // 920 gives tag 7362, bytes 194 and 57. Move takes the next even number after Exit.
      TOGardenMoveReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenMoveReq>("com.garratia.trash.TOGardenMoveReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenMoveReq.DefaultInstance, null, 920, pbd::FieldType.Message);
      // 921 gives tag 7370, bytes 202 and 57, the odd partner of 920.
      TOGardenMoveRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenMoveRes>("com.garratia.trash.TOGardenMoveRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenMoveRes.DefaultInstance, null, 921, pbd::FieldType.Message);
      // TOGardenNotice takes the odd number 923 with no Req at 922 bound here. Tag 7386 is 218 and
      // 57.
      TOGardenNotice.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenNotice>("com.garratia.trash.TOGardenNotice.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenNotice.DefaultInstance, null, 923, pbd::FieldType.Message);
      // 924 gives tag 7394, bytes 226 and 57. The even-Req pairing resumes after the notice.
      TOGardenShopReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenShopReq>("com.garratia.trash.TOGardenShopReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenShopReq.DefaultInstance, null, 924, pbd::FieldType.Message);
      // 925 gives tag 7402, bytes 234 and 57, one above 924.
      TOGardenShopRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenShopRes>("com.garratia.trash.TOGardenShopRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenShopRes.DefaultInstance, null, 925, pbd::FieldType.Message);
      // TOGardenVideoRes takes the odd number 927 with no Req at 926 bound here, like
      // TOBattleVideoRes at 623. Tag 7418 is 250 and 57.
      TOGardenVideoRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGardenVideoRes>("com.garratia.trash.TOGardenVideoRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGardenVideoRes.DefaultInstance, null, 927, pbd::FieldType.Message);
      // The Gem block starts at 940. Tag 7522 is 226 and 58, since 940 = 58*16 + 12.
      TOGemBuyReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGemBuyReq>("com.garratia.trash.TOGemBuyReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGemBuyReq.DefaultInstance, null, 940, pbd::FieldType.Message);
      // 941 gives tag 7530, bytes 234 and 58, the odd partner of 940.
      TOGemBuyRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGemBuyRes>("com.garratia.trash.TOGemBuyRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGemBuyRes.DefaultInstance, null, 941, pbd::FieldType.Message);
      // 942 gives tag 7538, bytes 242 and 58. Fuse takes the next even number after Buy.
      TOGemFuseReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGemFuseReq>("com.garratia.trash.TOGemFuseReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGemFuseReq.DefaultInstance, null, 942, pbd::FieldType.Message);
      // 943 gives tag 7546, bytes 250 and 58, with the maximum first byte.
      TOGemFuseRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGemFuseRes>("com.garratia.trash.TOGemFuseRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGemFuseRes.DefaultInstance, null, 943, pbd::FieldType.Message);
      // 944 = 59*16, so tag 7554 is 130 and 59.
      TOGemReformReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGemReformReq>("com.garratia.trash.TOGemReformReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGemReformReq.DefaultInstance, null, 944, pbd::FieldType.Message);
      // 945 gives tag 7562, bytes 138 and 59. The numbering next jumps to 960.
      TOGemReformRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOGemReformRes>("com.garratia.trash.TOGemReformRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOGemReformRes.DefaultInstance, null, 945, pbd::FieldType.Message);
      // The SuperWeapon block starts at 960 = 60*16, so tag 7682 is 130 and 60.
      TOSuperWeaponUnlockReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSuperWeaponUnlockReq>("com.garratia.trash.TOSuperWeaponUnlockReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSuperWeaponUnlockReq.DefaultInstance, null, 960, pbd::FieldType.Message);
      // 961 gives tag 7690, bytes 138 and 60, one above 960.
      TOSuperWeaponUnlockRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSuperWeaponUnlockRes>("com.garratia.trash.TOSuperWeaponUnlockRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSuperWeaponUnlockRes.DefaultInstance, null, 961, pbd::FieldType.Message);
      // 962 gives tag 7698, bytes 146 and 60. Strengthen has a separate Confirm pair at 964 and
      // 965.
      TOSuperWeaponStrengthenReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSuperWeaponStrengthenReq>("com.garratia.trash.TOSuperWeaponStrengthenReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSuperWeaponStrengthenReq.DefaultInstance, null, 962, pbd::FieldType.Message);
      // 963 gives tag 7706, bytes 154 and 60, the odd partner of 962.
      TOSuperWeaponStrengthenRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSuperWeaponStrengthenRes>("com.garratia.trash.TOSuperWeaponStrengthenRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSuperWeaponStrengthenRes.DefaultInstance, null, 963, pbd::FieldType.Message);
      // 964 gives tag 7714, bytes 162 and 60. Confirm takes the next even number after Strengthen.
      TOSuperWeaponStrengthenConfirmReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSuperWeaponStrengthenConfirmReq>("com.garratia.trash.TOSuperWeaponStrengthenConfirmReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSuperWeaponStrengthenConfirmReq.DefaultInstance, null, 964, pbd::FieldType.Message);
      // 965 gives tag 7722, bytes 170 and 60, one above 964.
      TOSuperWeaponStrengthenConfirmRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSuperWeaponStrengthenConfirmRes>("com.garratia.trash.TOSuperWeaponStrengthenConfirmRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSuperWeaponStrengthenConfirmRes.DefaultInstance, null, 965, pbd::FieldType.Message);
      // 966 gives tag 7730, bytes 178 and 60. Upgrade continues the SuperWeapon pairs.
      TOSuperWeaponUpgradeReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSuperWeaponUpgradeReq>("com.garratia.trash.TOSuperWeaponUpgradeReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSuperWeaponUpgradeReq.DefaultInstance, null, 966, pbd::FieldType.Message);
      // 967 gives tag 7738, bytes 186 and 60, the odd partner of 966.
      TOSuperWeaponUpgradeRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSuperWeaponUpgradeRes>("com.garratia.trash.TOSuperWeaponUpgradeRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSuperWeaponUpgradeRes.DefaultInstance, null, 967, pbd::FieldType.Message);
      // 968 gives tag 7746, bytes 194 and 60. This binding is separate from the Gem pairs at 940
      // to 945.
      TOSuperWeaponGemReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSuperWeaponGemReq>("com.garratia.trash.TOSuperWeaponGemReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSuperWeaponGemReq.DefaultInstance, null, 968, pbd::FieldType.Message);
      // 969 gives tag 7754, bytes 202 and 60, one above 968.
      TOSuperWeaponGemRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSuperWeaponGemRes>("com.garratia.trash.TOSuperWeaponGemRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSuperWeaponGemRes.DefaultInstance, null, 969, pbd::FieldType.Message);
      // 970 gives tag 7762, bytes 210 and 60. This Req and its Res at 971 are the last pair the
      // constructor binds.
      TOSuperWeaponEquipReq.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSuperWeaponEquipReq>("com.garratia.trash.TOSuperWeaponEquipReq.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSuperWeaponEquipReq.DefaultInstance, null, 970, pbd::FieldType.Message);
      // 971 is the highest number in the table. Its tag is 7770, sent as 218 and 60 (971 = 60*16 +
      // 11). Any number from 972 to 2047 would still keep a two-byte tag.
      TOSuperWeaponEquipRes.Msg = new pb::GeneratedExtensionLite<global::com.garratia.trash.TOMessage,global::com.garratia.trash.TOSuperWeaponEquipRes>("com.garratia.trash.TOSuperWeaponEquipRes.msg",
          global::com.garratia.trash.TOMessage.DefaultInstance,
          null, global::com.garratia.trash.TOSuperWeaponEquipRes.DefaultInstance, null, 971, pbd::FieldType.Message);
    }
  }
}

#endregion Designer generated code
