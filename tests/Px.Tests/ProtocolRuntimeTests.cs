// The protobuf lite runtime replacement writes and reads 001's messages in the binary wire format.
using System.IO;
using System.Linq;
using com.garratia.trash;
using Google.ProtocolBuffers;
using Xunit;

namespace Px.Tests {
  public class ProtocolRuntimeTests {
    // An envelope whose extension payload holds a nested mail with a repeated list of articles, one carrying its own extension.
    private static TOMessage QuitNotice() {
      // A negative gold amount, and below a mail time of 1 << 40, test the varint encoding at its
      // sign and beyond 32 bits.
      TOArticle gold = TOArticle.CreateBuilder().SetType(TOArticles.GOLD)
          .SetExtension(TOGold.Atc, TOGold.CreateBuilder().SetGold(-5).Build()).Build();
      // The hero attachment has no extension, so only one of the two articles carries one.
      TOArticle hero = TOArticle.CreateBuilder().SetType(TOArticles.HERO_ARTICLE).Build();
      TOMail mail = TOMail.CreateBuilder().SetId(7).SetHead(1).SetSender("guild").SetTitle("Quit").SetBody("Bye")
          .SetTime(1L << 40).SetReadMarked(false).AddAttachment(gold).AddAttachment(hero).Build();
      return TOMessage.CreateBuilder().SetCmd(TOCmds.GUILD_QUIT_NOTICE)
          .SetExtension(TOGuildQuitNotice.Msg, TOGuildQuitNotice.CreateBuilder().SetMail(mail).Build()).Build();
    }

    private static byte[] Write(TOMessage message) {
      MemoryStream stream = new MemoryStream();
      message.WriteTo(stream);
      return stream.ToArray();
    }

    /// <summary>
    /// Both file classes are needed: the quit notice extends the envelope and the gold extends an
    /// article.
    /// </summary>
    private static ExtensionRegistry AllExtensions() {
      ExtensionRegistry registry = ExtensionRegistry.CreateInstance();
      PBMessage.RegisterAllExtensions(registry);
      PBArticle.RegisterAllExtensions(registry);
      return registry;
    }

    [Fact]
    public void ExtensionPayloadRoundTripsAndUnregisteredExtensionsAreSkipped() {
      TOMessage sent = QuitNotice();
      byte[] bytes = Write(sent);
      // The written length must match what SerializedSize computes beforehand.
      Assert.Equal(sent.SerializedSize, bytes.Length);

      TOMessage back = TOMessage.CreateBuilder().MergeFrom(bytes, AllExtensions()).Build();
      Assert.Equal(sent, back);
      TOMail mail = back.GetExtension(TOGuildQuitNotice.Msg).Mail;
      Assert.Equal(2, mail.AttachmentCount);
      Assert.Equal(-5, mail.GetAttachment(0).GetExtension(TOGold.Atc).Gold);

      // With only the envelope's extensions registered, the mail still parses but the gold inside
      // its article is not recognized.
      ExtensionRegistry envelopeOnly = ExtensionRegistry.CreateInstance();
      PBMessage.RegisterAllExtensions(envelopeOnly);
      TOMail partial = TOMessage.CreateBuilder().MergeFrom(bytes, envelopeOnly).Build().GetExtension(TOGuildQuitNotice.Msg).Mail;
      Assert.Equal("Quit", partial.Title);
      Assert.False(partial.GetAttachment(0).HasExtension(TOGold.Atc));

      // With no extensions registered, the command survives, the notice is absent, and
      // GetExtension returns the default instance itself.
      TOMessage bare = TOMessage.CreateBuilder().MergeFrom(bytes, ExtensionRegistry.CreateInstance()).Build();
      Assert.Equal(TOCmds.GUILD_QUIT_NOTICE, bare.Cmd);
      Assert.False(bare.HasExtension(TOGuildQuitNotice.Msg));
      Assert.Same(TOGuildQuitNotice.DefaultInstance, bare.GetExtension(TOGuildQuitNotice.Msg));
    }

    [Fact]
    public void TruncatedBufferThrows() {
      byte[] bytes = Write(QuitNotice());
      // Size of field 1 alone, tag plus enum varint; every other shorter prefix must end inside a
      // field and throw.
      int cmdOnly = CodedOutputStream.ComputeEnumSize(1, (int) TOCmds.GUILD_QUIT_NOTICE);
      for (int length = 1; length < bytes.Length; length++) {
        if (length == cmdOnly) continue; // the cmd field alone is a complete message
        byte[] cut = bytes.Take(length).ToArray();
        Assert.Throws<InvalidProtocolBufferException>(() => TOMessage.CreateBuilder().MergeFrom(cut, AllExtensions()));
      }
    }

    [Fact]
    public void RepeatedIntsAreReadPackedOrUnpacked() {
      NewActivity_1_Data sent = NewActivity_1_Data.CreateBuilder().AddInfos(1).AddInfos(300).AddInfos(-2).BuildPartial();
      MemoryStream unpacked = new MemoryStream();
      sent.WriteTo(unpacked);
      // field 1 packed: tag 10, length 13, then the varints 1, 300 (0xAC 0x02) and -2 (ten bytes)
      byte[] packed = { 10, 13, 1, 0xAC, 0x02, 0xFE, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x01 };
      // The packed bytes' length, 13, is 1 + 2 + 10, because a negative int32 is sign-extended to
      // 64 bits and -2 takes ten varint bytes. Whatever layout WriteTo chose, both inputs must
      // read back as 1, 300, -2.
      Assert.Equal(sent, NewActivity_1_Data.CreateBuilder().MergeFrom(unpacked.ToArray()).BuildPartial());
      Assert.Equal(sent, NewActivity_1_Data.CreateBuilder().MergeFrom(packed).BuildPartial());
    }
  }
}
