/*
 * Rate-limits chat sends per instance. It keeps a mute flag, the mute start time and the run of
 * identical messages sent recently. MuteCheckHandle returns a localized error text, or null when
 * the message may go out, and reads every limit from the player's config template on each call.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// 禁言检查
    /// </summary>
    public class MuteCheck
    {
        private bool _isMute = false;
        private DateTime _muteStartTime = new DateTime();
        private List<MessageWithTime> _sameMsgSendRecord = new List<MessageWithTime>();
        /// <summary>
        /// 传进信息 
        /// 检查是否被禁言 
        /// 检查是否重复发同一个消息
        /// 同一个信息重复发送达到配置的次数会被禁言
        /// 发送间隔小于配置的冷却时间会提示发送过快
        /// </summary>
        /// <param name="newMsg"></param>
        /// <returns>错误信息</returns>
        public string MuteCheckHandle(MessageWithTime newMsg)
        {
            if (_isMute)
            {
                // Once the mute has lasted MuteTotalTime seconds it lifts and checking continues;
                // otherwise the remaining seconds go into the message. Seconds are truncated to
                // whole numbers.
                TimeSpan costSpan = DateTime.Now - _muteStartTime;
                int cost=(int)costSpan.TotalSeconds;
                if (cost >= SingletonBase<PlayerModel>.Instance.ConfigTemplate.MuteTotalTime)
                {
                    _isMute = false;
                }
                else
                {
                    return string.Format(TxtConst.Instance.ChatMute, SingletonBase<PlayerModel>.Instance.ConfigTemplate.MuteTotalTime - cost);
                }
            }

            if (_sameMsgSendRecord.Count > 0)
            {

                MessageWithTime lastMsgSend = _sameMsgSendRecord[_sameMsgSendRecord.Count - 1];
                TimeSpan costSpan = DateTime.Now - lastMsgSend.TimeStamp;
                int cost = (int)costSpan.TotalSeconds;
                // A message sent within MsgSendCd seconds of the previous one is refused and not
                // recorded.
                if (cost < SingletonBase<PlayerModel>.Instance.ConfigTemplate.MsgSendCd)
                {
                    //发得好快
                    return TxtConst.Instance.SendTooFast;
                }

                if (newMsg.Content.Equals(lastMsgSend.Content))
                {
                    // Counting the new message, the run has reached MsgCountForMute; with a limit
                    // of 3, that means two earlier copies plus this one. If the first copy is
                    // younger than MsgTimeForMute seconds, the mute starts and the run is cleared.
                    // Otherwise the oldest copy drops out, so the window slides.
                    if (_sameMsgSendRecord.Count+1 >= SingletonBase<PlayerModel>.Instance.ConfigTemplate.MsgCountForMute)
                    {
                        MessageWithTime firstMsgSend = _sameMsgSendRecord[0];
                        int muteTime = (int) (DateTime.Now - firstMsgSend.TimeStamp).TotalSeconds;
                        if (muteTime < SingletonBase<PlayerModel>.Instance.ConfigTemplate.MsgTimeForMute)
                        {
                            //警告 会被禁言
                            _isMute = true;
                            _muteStartTime = DateTime.Now;
                            _sameMsgSendRecord.Clear();
                        }
                        else
                        {
                            _sameMsgSendRecord.RemoveAt(0);
                        }
                    }
                }
                else
                {
                    //换了聊天内容就清空
                    _sameMsgSendRecord.Clear();
                }
            }
            // The message that starts a mute is still accepted and becomes the first entry of a
            // new run.
            _sameMsgSendRecord.Add(newMsg);
            return null;
        }
    }
}
