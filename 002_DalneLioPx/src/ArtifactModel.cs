/*
 * Singleton that holds one ArtifactData per artifact template and the total of their attributes,
 * and talks to the server to unlock, strengthen, and keep or cancel a strengthen result. Each
 * operation sends a request, and its response handler updates local state only on success before
 * passing the ResponseInfo to the caller's callback. Strengthening charges the strengthen items
 * locally and stores pending values; a later keep or cancel request resolves them, and only keep
 * changes TotalAttributeData. Init must run before the other members, since Artifacts is created
 * there.
 */
using System.Collections.Generic;
using DalneLio.Px;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Item;
using UnityEngine.Events;

namespace DalneLio.Px
{
    public class ArtifactModel : SingletonModelBase<ArtifactModel>
    {
        private const int StrengthenItemType = 31;

        /// <summary>
        /// 强化石
        /// </summary>
        public int OwnStrengthenItemNums
        {
            get
            {
                // Counts the owned items of the same strengthen item type that ArtifactData
                // spends.
                return MiscModel.Create((Items)StrengthenItemType, 1).PlayerHaveHowManyThisItem();
            }
        }
        public List<ArtifactData> Artifacts;

        public AttributeData TotalAttributeData;
        #region Init
        public ArtifactModel()
        {

        }

        public void RefreshTotalAttributeData()
        {
            // Rebuilt from scratch by summing each artifact's attribute set; artifacts whose set
            // is null are skipped.
            TotalAttributeData = new AttributeData();
            for (int i = 0; i < Artifacts.Count; i++)
            {
                var a = Artifacts[i];
                if (a.AttributeOfAttributeData != null)
                {
                    TotalAttributeData += a.AttributeOfAttributeData;
                }
            }
        }

        public void Init(com.garratia.trash.TOArtifactData netData)
        {
            // Indexes server artifacts by id; Add throws if the same id arrives twice.
            Dictionary<int, Artifact> dic = new Dictionary<int, Artifact>();
            for (int i = 0; i < netData.ArtifactsCount; i++)
            {
                dic.Add(netData.GetArtifacts(i).Id, netData.GetArtifacts(i));
            }
            // Iterates over template ids rather than server entries, so every configured artifact
            // gets an entry, and one absent from the server data is created locked.
            List<int> keys = new List<int>(TemplateCenter.Instance.ArtifactTemplateDic.Keys);
            Artifacts = new List<ArtifactData>();
            for (int i = 0; i < keys.Count; i++)
            {
                Artifacts.Add(new ArtifactData(keys[i], dic.ContainsKey(keys[i]) ? dic[keys[i]] : null));
            }
            // Needs every ArtifactData built first, since each one prepares its own attribute set
            // in its constructor.
            RefreshTotalAttributeData();
        }
        #endregion

        #region ArtifactUnlock

        public void UnlockArtifact(ArtifactData artifact, UnityAction<ResponseInfo> callBack)
        {
            OnArtifactUnlockRequest(artifact, callBack);
        }

        void OnArtifactUnlockRequest(ArtifactData artifact, UnityAction<ResponseInfo> callBack)
        {
            ArtifactUnlockReq.Builder builder = ArtifactUnlockReq.CreateBuilder();
            builder.SetId(artifact.Id);
            Debug.ModelLog("Send ArtifactUnlock Request");
            // The lambda runs when the response arrives and carries the artifact and the callback
            // through to the handler.
            ModelNetService.RequestData(Cmds.ARTIFACT_UNLOCK, ArtifactUnlockReq.Msg,
                builder.Build(), ArtifactUnlockRes.Msg,
                ArtifactUnlockMessage =>
                {
                    Debug.ModelLog("Revice ArtifactUnlock Response");
                    OnArtifactUnlockResponse(artifact, ArtifactUnlockMessage, callBack);
                });
        }

        void OnArtifactUnlockResponse(ArtifactData artifact, com.garratia.trash.TOMessage ArtifactUnlockMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo info = new ResponseInfo(ArtifactUnlockMessage);
            if (info.IsSuccess)
            {
                // Only the lock flag changes; unlocking leaves the attribute totals untouched.
                artifact.IsUnlock = true;
            }
            callBack.SafeInvoke(info);
        }
        #endregion


        #region ArtifactStrengthen

        public void MultiStrengthenArtifact(ArtifactData artifact, UnityAction<ResponseInfo> callback)
        {
            // Checks the cost of the full multi count; e.g. 25 owned at a cost of 10 gives 2
            // times, needing 20, so the request goes ahead. 5 owned gives 10 times, needing 100,
            // so the callback gets a client-side refusal and no request is sent.
            if (OwnStrengthenItemNums < artifact.MultiStrengthenTimes * artifact.SingleStrengthenItemCostNums)
            {
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(string.Format(ErrorConst.StnNotEnough, MiscModel.Create((Items)StrengthenItemType, 1).Name)));
                return;
            }
            OnArtifactStrengthenRequest(artifact, artifact.MultiStrengthenTimes, callback);
        }

        public void SingleStrengthenArtifact(ArtifactData artifact, UnityAction<ResponseInfo> callback)
        {
            // Refuses on the client, sending no request, when the items cannot cover one
            // strengthen.
            if (OwnStrengthenItemNums < artifact.SingleStrengthenItemCostNums)
            {
                callback.SafeInvoke(ResponseInfo.ClientForbiddenCreate(string.Format(ErrorConst.StnNotEnough, MiscModel.Create((Items)StrengthenItemType, 1).Name)));
                return;
            }
            OnArtifactStrengthenRequest(artifact, 1, callback);
        }


        void OnArtifactStrengthenRequest(ArtifactData artifact, int time, UnityAction<ResponseInfo> callback)
        {
            ArtifactStrengthenReq.Builder builder = ArtifactStrengthenReq.CreateBuilder();
            builder.SetId(artifact.Id);
            // The times value also sets the local item charge in the response handler.
            builder.SetTimes(time);
            Debug.ModelLog("Send ArtifactStrengthen Request");
            ModelNetService.RequestData(Cmds.ARTIFACT_STRENGTHEN, ArtifactStrengthenReq.Msg,
                builder.Build(), ArtifactStrengthenRes.Msg,
                ArtifactStrengthenMessage =>
                {
                    Debug.ModelLog("Revice ArtifactStrengthen Response");
                    OnArtifactStrengthenResponse(artifact, time, ArtifactStrengthenMessage, callback);
                });
        }

        void OnArtifactStrengthenResponse(ArtifactData artifact, int time, Message ArtifactStrengthenMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo info = new ResponseInfo(ArtifactStrengthenMessage);
            if (info.IsSuccess)
            {
                ArtifactStrengthenRes res = ArtifactStrengthenMessage.GetExtension(ArtifactStrengthenRes.Msg);
                // Items are charged locally as cost times count, e.g. a cost of 10 for 2 times
                // removes 20, before the returned property changes are stored as pending.
                MiscModel.Create((Items)StrengthenItemType, artifact.SingleStrengthenItemCostNums * time).PlayerCostThisItem();
                artifact.SetStrengthenResult(res.PropertiesList);
            }
            callBack.SafeInvoke(info);
        }
        #endregion

        #region ArtifactStrengthenResultOp

        public void HoldStrengthenResult(ArtifactData artifact, UnityAction<ResponseInfo> callback)
        {
            // Keep and cancel share one request that differs only in the isHold flag.
            OnArtifactStrengthenResultOpRequest(artifact, true, callback);
        }

        public void CancelStrengthenResult(ArtifactData artifact, UnityAction<ResponseInfo> callback)
        {
            OnArtifactStrengthenResultOpRequest(artifact, false, callback);
        }

        void OnArtifactStrengthenResultOpRequest(ArtifactData artifact, bool isHold, UnityAction<ResponseInfo> callBack)
        {
            ArtifactStrengthenResultOpReq.Builder builder = ArtifactStrengthenResultOpReq.CreateBuilder();
            builder.SetId(artifact.Id).SetIsHold(isHold);
            Debug.ModelLog("Send ArtifactStrengthenResultOp Request");
            ModelNetService.RequestData(Cmds.ARTIFACT_STRENGTHEN_RESULT_OP, ArtifactStrengthenResultOpReq.Msg,
                builder.Build(), ArtifactStrengthenResultOpRes.Msg,
                ArtifactStrengthenResultOpMessage =>
                {
                    Debug.ModelLog("Revice ArtifactStrengthenResultOp Response");
                    OnArtifactStrengthenResultOpResponse(artifact, isHold, ArtifactStrengthenResultOpMessage, callBack);
                });
        }

        void OnArtifactStrengthenResultOpResponse(ArtifactData artifact, bool isHold, com.garratia.trash.TOMessage ArtifactStrengthenResultOpMessage, UnityAction<ResponseInfo> callBack)
        {
            ResponseInfo info = new ResponseInfo(ArtifactStrengthenResultOpMessage);
            if (info.IsSuccess)
            {
                if (isHold)
                {
                    // The artifact's own attribute set is rebuilt first, then the model total sums
                    // the updated sets; reversing the order would total stale values.
                    artifact.HoldStrengthenResult();
                    RefreshTotalAttributeData();
                }
                else
                {
                    // Cancel needs no total refresh, because the current values do not change.
                    artifact.CancelStrengthenResult();
                }
            }
            callBack.SafeInvoke(info);
        }
        #endregion


        /// <summary>
        /// Returns true as soon as one artifact meets all its unlock conditions while still locked;
        /// an empty list gives false.
        /// </summary>
        public bool IsAnyArtifactCanUnlock()
        {
            for (int i = 0; i < Artifacts.Count; i++)
            {
                if (Artifacts[i].CanUnlock)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
