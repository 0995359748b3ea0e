// The start, in the engine's place: it loads the scene, then runs a frame per typed line.
using System;
using UnityEngine;
using UnityEngine.UI;
using VelteviaGame.Base.Utils;
using Veltevia.Game.Model;

// The VIP level, as the game's server reports it at login.
PlayerData.Instance.BaseData.UserVIPLevel = args.Length > 0 ? int.Parse(args[0]) : 0;
var item = new GameObject("FundRewardItem");
item.AddComponent<Text>();
item.AddComponent<FundRewardItem>();
var tips = new GameObject("SimpleErrorTipsPage");
tips.AddComponent<Text>();
var fund = new GameObject("FundPage");
fund.AddComponent<UICreateChildren>().ItemTemplate = item;
var page = fund.AddComponent<FundPageControl>();
var buy = new GameObject("Button_Buy");
buy.AddComponent<Image>();
page.Button_Buy = buy.AddComponent<Button>();
var managers = new GameObject("Managers");
managers.AddComponent<AudioSource>();
managers.AddComponent<GameAudioManager>();
managers.AddComponent<CommonToolPageManager>().ToolPages = new() { page, tips.AddComponent<SimpleErrorTipsPage>() };
for (string line; (line = Console.ReadLine()) != null;)
{
    Enum.TryParse(line, out Input.CurrentKey);
    if (fund.activeSelf)
    {
        if (line == "close") page.OnClick_Button_Close();
        if (line == "buy" && page.Button_Buy.interactable) page.OnClick_Button_Buy();
        page.Update();
    }
}
