/*
 * Holds one gift line as plain fields: the gift with Amount and GGiftAmount, an IsToStore flag,
 * and MastGoodsID with MGoodsAmount. It only stores values. Gift and Remark have no initialisers
 * and read null until assigned, while the numbers and the flag start at 0 and false.
 */
using System;
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    /// <summary>
    /// 赠品明细类定义
    /// </summary>
    [Serializable]
    public class GiftDetailInfo
    {
        private double amount;

        private double gGiftAmount;

        /// <summary>
        /// The GiftInfo reference is stored as given and is not copied.
        /// </summary>
        private GiftInfo gift;

        private bool isToStore;

        private int mastGoodsID;

        private double mGoodsAmount;

        private String remark;

        public GiftDetailInfo()
        { }

        public double Amount
        {
            set { amount = value; }
            get { return amount; }
        }

        public double GGiftAmount
        {
            set { gGiftAmount = value; }
            get { return gGiftAmount; }
        }

        public GiftInfo Gift
        {
            set { gift = value; }
            get { return gift; }
        }

        public bool IsToStore
        {
            set { isToStore = value; }
            get { return isToStore; }
        }

        public int MastGoodsID
        {
            set { mastGoodsID = value; }
            get { return mastGoodsID; }
        }

        public double MGoodsAmount
        {
            set { mGoodsAmount = value; }

            get { return mGoodsAmount; }
        }

        public String Remark
        {
            set { remark = value; }
            get { return remark; }
        }
    }
}
