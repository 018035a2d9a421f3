using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine.Events;

namespace DalneLio.Px
{
    /// <summary>
    /// The player's mailbox: filled at login, grown by pushes, marked read (and its attachments
    /// claimed) through READ_MAIL. Mails is one shared list; views keep a reference to it.
    /// </summary>
    public class MailModel : SingletonModelBase<MailModel>, IPushRecevier
    {
        public List<Mail> Mails { get; private set; }

        public MailModel()
        {
            Mails = new List<Mail>();
        }

        public void Init(IList<Mail> mails)
        {
            Mails.Clear();
            Mails.AddRange(mails);
        }

        public int GetNoMarkedMailNum()
        {
            int num = 0;
            for (int i = 0; i < Mails.Count; i++)
            {
                if (!Mails[i].ReadMarked)
                {
                    num++;
                }
            }
            return num;
        }

        /// <summary>
        /// New mails go to the front of the list, newest first.
        /// </summary>
        public void OnMailRecive(IList<Mail> mails)
        {
            Mails.InsertRange(0, mails);
            SingletonBase<GlobalMessage>.Instance.NewMail.Invoke(mails, GetNoMarkedMailNum());
        }

        /// <summary>
        /// Marks the mails read on the server; on success the attachments of the mails not yet
        /// marked are given to the player and returned to the callback.
        /// </summary>
        public void MarkMailReaded(int[] ids, UnityAction<bool, List<ItemModel>, string> callBack)
        {
            TOReadMailReq.Builder builder = TOReadMailReq.CreateBuilder();
            builder.AddRangeIds(ids);
            Debug.ModelLog("Send ReadMail Request");
            ModelNetService.RequestData(Cmds.READ_MAIL, TOReadMailReq.Msg, builder.Build(), TOReadMailRes.Msg, message =>
            {
                Debug.ModelLog("Revice ReadMail Response");
                if (!NetModel.CheckResponse(message))
                {
                    callBack.SafeInvoke(false, null, ErrorConst.ServerGeneralError);
                    return;
                }
                List<ItemModel> rewards = new List<ItemModel>();
                List<int> idList = new List<int>(ids);
                for (int i = 0; i < Mails.Count; i++)
                {
                    Mail mail = Mails[i];
                    if (mail.ReadMarked || !idList.Contains(mail.Id))
                    {
                        continue;
                    }
                    rewards.AddRange(DataConvertUtility.ArticlesToItemModels(mail.AttachmentList));
                    Mails[i] = mail.ToBuilder().SetReadMarked(true).Build();
                }
                SingletonBase<PlayerModel>.Instance.ArticleGet(rewards, "邮件");
                callBack.SafeInvoke(true, rewards, string.Empty);
            });
        }

        public void ReceviePush(Message msg)
        {
            OnMailRecive(msg.GetExtension(TOMailNotice.Msg).MailsList);
        }
    }
}
