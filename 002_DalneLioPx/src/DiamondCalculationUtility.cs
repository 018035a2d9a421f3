using System;

namespace DalneLio.Px
{
    public class DiamondCalculationUtility
    {
        //根据时间换取钻石的映射表
        //time1 time2 需要的钻石数
        private static int[,] Time2DiamondRate = 
        {
        { 0,1,5 },
        { 1,15,70 },
        { 15,60,130 },
        { 60,180,300 },
        { 180,480,650 },
        { 480,900,1000 },
        { 900,1440,1500 },
        { 1440,4320,4400 },
        { 4320,10080,10000 },
        { 10080,43200,40000 },
        };
        /// <summary>
        /// 给定一个以秒为单位的时间 返回需要购买该时间需要的钻石数
        /// </summary>
        /// <param name="seconds"></param>
        /// <returns></returns>
        public static int Time2Diamond(int seconds) 
        {
            return Time2DiamondByMinute(seconds*1.0 / 60);
        }

        private static int Time2DiamondByMinute(double time)
        {
            if (time <= 0)
            {
                return 0;
            }
            //遍历映射表
            for (int i = 0; i < Time2DiamondRate.GetLength(0); i++)
            {
                if (time > Time2DiamondRate[i,0] && time < Time2DiamondRate[i,1])
                {
                    if (i == 0)
                    {
                        double changeDiamond1 = Time2DiamondRate[i, 2];
                        int rst0 = (int) Math.Ceiling(changeDiamond1/(Time2DiamondRate[i, 1] - Time2DiamondRate[i, 0])*
                                                      (time - Time2DiamondRate[i, 0]));
                        return rst0;
                    }
                    double changeDiamond = Time2DiamondRate[i, 2] - Time2DiamondRate[i - 1, 2];
                    int rst = (int)Math.Ceiling(changeDiamond / (Time2DiamondRate[i, 1] - Time2DiamondRate[i, 0]) * (time - Time2DiamondRate[i, 0]));
                    return rst + Time2DiamondRate[i - 1, 2];
                }
                if (time == Time2DiamondRate[i, 1])
                {
                    return Time2DiamondRate[i, 2];
                }
            }
            return 1;
        }
    }
}
