/*
 * Singleton that lazily loads fund rewards and sends the buy-fund request; each reply ORs its
 * success into GetPlayerIsBuyFund, then hands a ResultActionModel to the handlers registered under
 * GetPlayerBuyFund.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Veltevia.Game.Model;

namespace Veltevia.Game.Bll
{
    public class FundManager
    {
        public static readonly FundManager Instance = new();

        public readonly int GetPlayerBuyFund = 1002;

        public bool GetPlayerIsBuyFund { get; private set; }

        Dictionary<int, FundRewardModel> fundRewardDic;
        Dictionary<int, Action<object>> handlerDic = new();

        /// <summary>
        /// Read once and cached; each line is id,level,diamond, and a repeated id throws.
        /// </summary>
        public Dictionary<int, FundRewardModel> GetFundRewardDic => fundRewardDic ??=
            File.ReadAllLines(AppContext.BaseDirectory + "src/FundReward.txt").Select(line => line.Split(','))
                .ToDictionary(f => int.Parse(f[0]), f => new FundRewardModel { Level = int.Parse(f[1]), Diamond = int.Parse(f[2]) });

        /// <summary>
        /// A first registration combines with null, giving the handler alone; removing the last
        /// handler leaves null, which the ?. call in RequestPlayerBuyFund skips.
        /// </summary>
        public void RegisterHandler(int id, Action<object> handler) => handlerDic[id] = handlerDic.GetValueOrDefault(id) + handler;

        public void UnregisterHandler(int id, Action<object> handler) => handlerDic[id] = handlerDic.GetValueOrDefault(id) - handler;

        public void RequestPlayerBuyFund()
        {
            GameServer.Request(GetPlayerBuyFund, isSuccess =>
            {
                GetPlayerIsBuyFund |= isSuccess;
                handlerDic.GetValueOrDefault(GetPlayerBuyFund)?.Invoke(new ResultActionModel { IsSuccess = isSuccess });
            });
        }
    }
}
