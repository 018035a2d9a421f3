/*
 * Holds one guild member's profile and guild standing. It is built from a GuildMember message plus
 * a job passed in separately, and it defines the order used to sort member lists.
 */
using System;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class GuildMemberData : IComparable<GuildMemberData>
    {
        //成员信息
        public int RoleId;
        public string EncRoleId;
        public string Name;
        public int Head;
        public int Level;
        public int Vip;
        public int Rating;
        public List<HeroModel> BestHeroList;

        //工会信息
        public int Contribute;
        public int LogoutTime;
        public GuildMemberJob Job;
        public bool IsInMatch;

        /// <summary>
        /// A negative LogoutTime marks the member as online.
        /// </summary>
        public bool IsOnline { get { return LogoutTime < 0; } }

        public static GuildMemberData Create(GuildMember netData, GuildMemberJob job)
        {
            var ret = new GuildMemberData();
            ret.EncRoleId = netData.EncRoleId;
            ret.RoleId = netData.RoleId;
            ret.Name = netData.Name;
            ret.Head = netData.Head;
            ret.Level = netData.Level;
            ret.Vip = netData.Vip;
            ret.Contribute = netData.Contribute;
            ret.LogoutTime = netData.LogoutTime;
            ret.Job = job;
            ret.IsInMatch = false;

            return ret;
        }

        /// <summary>
        /// Orders by higher Job value first, then online before offline, then higher Contribute,
        /// higher Level, and lastly lower RoleId. For example, two offline members with the same
        /// job and contributions of 500 and 300 put the 500 first.
        /// </summary>
        public int CompareTo(GuildMemberData other)
        {
            if (Job != other.Job)
            {
                return -((int)Job - (int)other.Job);
            }
            if (IsOnline != other.IsOnline)
            {
                return IsOnline ? -1 : 1;
            }
            if (Contribute != other.Contribute)
            {
                return -(Contribute - other.Contribute);
            }
            if (Level != other.Level)
            {
                return -(Level - other.Level);
            }
            return RoleId - other.RoleId;
        }
    }
}
