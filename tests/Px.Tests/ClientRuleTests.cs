// The client's rules under the first job: reply status and text, the resource check, table values.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using com.garratia.trash;
using DalneLio.ConfigFileManager;
using DalneLio.Px;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using JsonFx.Json;
using Xunit;

namespace Px.Tests
{
    public class ClientRuleTests
    {
        /// <summary>
        /// Builds an ERROR reply with the given status and the text "From server", so each case
        /// below differs only in its status and shows whether that text survives.
        /// </summary>
        static ResponseInfo Error(TOResults status) => new ResponseInfo(TOMessage.CreateBuilder().SetCmd(TOCmds.ERROR)
            .SetExtension(TOErrorRes.Msg, TOErrorRes.CreateBuilder().SetError(status).SetText("From server").Build()).Build());

        [Fact]
        public void ReplyIsSuccessUnlessErrorAndOnlyErrorTextKeepsTheServersText()
        {
            Assert.True(new ResponseInfo(TOMessage.CreateBuilder().SetCmd(TOCmds.LOGIN).Build()).IsSuccess);
            // A reply that is not ERROR counts as success; a null message, standing for no reply
            // at all, gets CLIENT_FORBIDDEN and the busy text.
            var unsent = new ResponseInfo(null);
            Assert.Equal((TOResults.CLIENT_FORBIDDEN, ErrorConst.NetBuzy), (unsent.Status, unsent.Msg));
            var text = Error(TOResults.ERROR_TEXT);
            Assert.False(text.IsSuccess);
            Assert.Equal((TOResults.ERROR_TEXT, "From server"), (text.Status, text.Msg));
            // SERVER_BUSY is shown with the general error text instead, and REFUSE with an empty
            // text.
            var busy = Error(TOResults.SERVER_BUSY);
            Assert.Equal((TOResults.SERVER_BUSY, ErrorConst.ServerGeneralError), (busy.Status, busy.Msg));
            Assert.Equal("", Error(TOResults.REFUSE).Msg);
        }

        [Fact]
        public void ResourceCheckForcesOldClientsAndFetchesNewAndChangedFilesThenTheList()
        {
            var util = new NetResUtil();
            // Both checks are private instance methods reached by reflection; their boxed results
            // are compared as objects.
            object Call(string name, params object[] args) =>
                typeof(NetResUtil).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(util, args);
            // Of two version numbers, 4 and 5 force an update and equal numbers do not.
            Assert.Equal(true, Call("IsNeedForceUpdate", 4, 5));
            Assert.Equal(false, Call("IsNeedForceUpdate", 5, 5));

            var net = JsonReader.Deserialize<InfoNetResFile[]>("[" + string.Join(",", new[] { "a", "b", "c" }.Select((n, i) =>
                "{\"fileName\":\"" + n + ".ini\",\"filePath\":\"/" + n + ".ini\",\"fileSize\":\"3\",\"fileMD5\":\"m" + i + "\"}")) + "]").ToList();
            // Local entries are written "name:hash" and become files at /name.ini carrying that
            // hash.
            List<InfoNetResFile> Fetch(params string[] local) => (List<InfoNetResFile>)Call("GetDownloadFileList", net,
                local.Select(l => new InfoNetResFile(l, "/" + l.Split(':')[0] + ".ini", "3", "", l.Split(':')[1])).ToList());
            // a matches and is left out, b's hash is old, and c has no local copy (d holds c's
            // hash under another name, which does not count), so b and c are fetched and
            // /resource.ini comes last.
            Assert.Equal(new[] { "/b.ini", "/c.ini", "/resource.ini" }, Fetch("a:m0", "b:old", "d:m2").Select(f => f.getFilePath()));
            // With every file matching, the list is empty, /resource.ini included.
            Assert.Empty(Fetch("a:m0", "b:m1", "c:m2"));
        }

        [Fact]
        public void TableValueOfMissingKeyOrWrongTypeIsDefaultAndItemIsTheFirstOfAList()
        {
            var table = new ConfigFile("[{\"id\":7,\"name\":\"Ann\",\"none\":[],\"one\":{\"type\":0,\"count\":5},\"list\":[{\"type\":0,\"count\":9},{\"type\":0,\"count\":1}]}]");
            Assert.Equal(7, table.GetValue<int>(0, "id"));
            Assert.Equal("Ann", table.GetValue<string>(0, "name"));
            // A value of the wrong type reads as the type's default; a missing key or an empty
            // array reads as null.
            Assert.Equal(0, table.GetValue<int>(0, "name"));
            Assert.Null(table.GetValue<string>(0, "missing"));
            Assert.Null(table.GetValue<object[]>(0, "none"));
            Assert.Equal(5, table.GetValue<ItemModel>(0, "one").Amount);
            // A list of items reads as its first item: 9, not 1.
            Assert.Equal(9, table.GetValue<ItemModel>(0, "list").Amount);
        }

        // A countdown of a day and more (an activity's) ends when its days have run out too, one second a step: 1 d 1 h 1 min 1 s is 90061 steps.
        [Fact]
        public void ADayLongCountdownEndsOnlyWhenItsDaysHaveRunOut()
        {
            foreach (var countdown in new System.Func<UnityEngine.Events.UnityAction, System.Collections.IEnumerator>[]
                { done => TimeUtility.CountdownChinese(90061, null, "", done, null), done => TimeUtility.CountdownChinese2(90061, "", done, null) })
            {
                bool ended = false;
                var run = countdown(() => ended = true);
                int seconds = 0;
                while (!ended && run.MoveNext()) seconds++;
                Assert.True(ended);
                Assert.Equal(90061, seconds);
            }
        }
    }
}
