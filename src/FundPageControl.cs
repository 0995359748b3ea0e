/*
 * Shows the fund's reward entries and handles buying the fund. Awake stores the singleton and the
 * child-creating component, then builds the list, and SetPageActive rebuilds it before each
 * showing. A buy click checks the VIP level, registers a response handler and sends the request.
 * The handler removes itself and, on success, shows a tip and rebuilds the page.
 */
using VelteviaGame.Base.Utils;
using Veltevia.Game.Bll;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Veltevia.Game.Model;
using UnityEngine.Events;
using UnityEngine.EventSystems;

/// <summary>
/// 基金系统
/// </summary>
public class FundPageControl : BasicPageControl
{
    /// <summary>
    /// Set in Awake, so the most recently awakened page is the one exposed.
    /// </summary>
    private static FundPageControl instance;
    public static FundPageControl Instance { get { return instance; } }
    
    Dictionary<int, FundRewardModel> fundRewardDic;

    public Button Button_Buy;
    private bool buyActive = false;

    UICreateChildren m_CreateChildren;
    //存储生成的奖励条目
    public List<GameObject> RewardItemList;

    public override void SetPageActive()
    {
        Init();    
        base.SetPageActive();
    }

    /// <summary>
    /// 初始化数据
    /// </summary>
    public void Init()
    {
        //读取是否已购买
        if (FundManager.Instance.GetPlayerIsBuyFund)
        {
            // Init only disables the button and never re-enables it, so after a purchase it stays
            // off for this page instance.
            Button_Buy.gameObject.GetComponent<Image>().color = Color.gray;
            Button_Buy.interactable = false;
        }
        //读取数据表
        fundRewardDic = FundManager.Instance.GetFundRewardDic;
        //初始化展示
        if (RewardItemList != null && RewardItemList.Count != 0)
        {
            // Destroy the items from an earlier Init so that repeated calls don't stack duplicate
            // entries.
            for (int i = 0; i < RewardItemList.Count; i++)
            {
                GameObject.Destroy(RewardItemList[i]);
            }
        }
        if (RewardItemList != null)
            RewardItemList.Clear();
        RewardItemList = new List<GameObject>();
        // One item is created per dictionary value, in the dictionary's enumeration order.
        foreach (FundRewardModel data in FundManager.Instance.GetFundRewardDic.Values)
        {
            ///奖励条目
            GameObject RewardItem = m_CreateChildren.CreateOneItem();
            FundRewardItem RewardItemScript = RewardItem.GetComponent<FundRewardItem>();
            RewardItemScript.Init(data);

            RewardItemList.Add(RewardItem);
        }
    }

    /// <summary>
    /// 点击购买
    /// </summary>
    public void OnClick_Button_Buy()
    {

        // For example, a level 1 player gets the tip and returns before any request is sent.
        if (PlayerData.Instance.BaseData.UserVIPLevel < 2)
        {
            CommonToolPageManager.Instance.Current_Tips = "达到VIP2可购买";
            CommonToolPageManager.Instance.OpenToolPageWithName("SimpleErrorTipsPage", true);
            return;
        }
        Button_Buy.gameObject.GetComponent<Image>().color = Color.gray;
        // Unregistering first keeps a single handler even if the button is clicked several times.
        FundManager.Instance.UnregisterHandler(FundManager.Instance.GetPlayerBuyFund, ActionRequestPlayerBuyFund);
        FundManager.Instance.RegisterHandler(FundManager.Instance.GetPlayerBuyFund, ActionRequestPlayerBuyFund);
        FundManager.Instance.RequestPlayerBuyFund();

    }
    //购买基金返回处理
    public void ActionRequestPlayerBuyFund(object ra)
    {
        // Removing the handler on arrival means it runs once per request.
        FundManager.Instance.UnregisterHandler(FundManager.Instance.GetPlayerBuyFund, ActionRequestPlayerBuyFund);
        ResultActionModel result = ra as ResultActionModel;
        if (result.IsSuccess)
        {
            CommonToolPageManager.Instance.Current_Tips = "购买成功";
            CommonToolPageManager.Instance.OpenToolPageWithName("SimpleErrorTipsPage", true);
            // Re-running Init picks up the bought flag, disabling the button, and rebuilds the
            // entries.
            this.Init();

            Debug.Log("购买基金成功");
        }
    }

    /// <summary>
    /// 点击关闭界面
    /// </summary>
    public void OnClick_Button_Close()
    {
        SetPageDeactive();
    }

    void Awake()
    {
        instance = this;
        // Must come before Init, which creates items through this component.
        m_CreateChildren = GetComponent<UICreateChildren>();
        Init();
    }

    public void Update()
    {
        // The F key opens this page by name while this component is updating.
        if (Input.GetKeyDown(KeyCode.F))
        {
            GameAudioManager.Instance.PlayAudioOnce("UI_Button_Common");
            CommonToolPageManager.Instance.OpenToolPageWithName("FundPage", true);
        }
    }
}
