/*
 * Stands in for the Facebook handler without using the SDK: both init methods do nothing, and bind
 * and invite go straight to the server with values built from the current account. Each callback
 * is invoked from the server reply handler with a success response and, for invites, the invite
 * count.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.chat.protocol.protobuf;
using DalneLio.Px.Net;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class MockSocialHandler : ISocialHandler
    {
        public NetService ModelNetService { get; set; }

        public void InitByLogicServer(params object[] initParams)
        {
        }

        public void InitByChatServer(params object[] initParams)
        {
        }

        public void BindAccount(UnityAction<ResponseInfo> callback)
        {
            var builder = TKFacebookBind.CreateBuilder();

            // The account is used as both the Facebook id and the display name, and the icon URL
            // is a fixed value.
            builder.SetFacebookid(SingletonBase<AccountModel>.Instance.Account)
                .SetFacebookName(SingletonBase<AccountModel>.Instance.Account)
                .SetFacebookIconUrl(
                    "https://timgsa.baidu.com/timg?image&quality=80&size=b9999_10000&sec=1494322960273&di=8449cea3017895863729d1eef5b105db&imgtype=0&src=http%3A%2F%2Ff8.topit.me%2F8%2Fe0%2Fee%2F1111506623222eee08t.jpg");
            ModelNetService.TKRequestData<TKFacebookBind, TKFacebookBind>(TKCmds.FacebookBind, TKFacebookBind.Msg,
                builder.Build(), TKFacebookBind.Msg, (message) =>
                {
                    callback.SafeInvoke(ResponseInfo.SuccessCreate());
                });
        }

        public void InviteFriend(UnityAction<ResponseInfo, int> callback)
        {
            List<string> inviteList = new List<string>();
            // Builds a single invitee id by appending 11 to the account, so the reported count is
            // always 1.
            inviteList.Add(SingletonBase<AccountModel>.Instance.Account + 11);
            var b = TKFacebookBroad.CreateBuilder();
            b.AddRangeFacebookids(inviteList);
            ModelNetService.TKRequestData<TKFacebookBroad, TKFacebookBroad>(TKCmds.FacebookBroad, TKFacebookBroad.Msg,
                b.Build(), TKFacebookBroad.Msg, (message) =>
                {
                    callback.SafeInvoke(ResponseInfo.SuccessCreate(), inviteList.Count);
                });
        }
    }
}
