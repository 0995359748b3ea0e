/*
 * Plain data holders: reward rows, a request's success flag, and player base data reached through
 * a static PlayerData instance.
 */
namespace Veltevia.Game.Model
{
    public class FundRewardModel
    {
        public int Level;
        public int Diamond;
    }

    public class ResultActionModel
    {
        public bool IsSuccess;
    }

    public class PlayerData
    {
        public static readonly PlayerData Instance = new();
        public PlayerBaseData BaseData = new();
    }

    public class PlayerBaseData
    {
        public int UserVIPLevel;
    }
}
