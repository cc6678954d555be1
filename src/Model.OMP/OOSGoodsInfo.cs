/*
 * Serializable record of a goods code, department code, counter and amount. Each property just
 * reads and writes its own field, so references start null and Amount starts at zero.
 */
using Galvilix.Model.MDM;

namespace Galvilix.Model.OMP
{
    [System.Serializable]
    public class OOSGoodsInfo
    {
        private string goodsCode;
        private string inDeptCode;

        public string GoodsCode { get => goodsCode; set => goodsCode = value; }
        public string InDeptCode { get => inDeptCode; set => inDeptCode = value; }
        public CounterInfo InCounter { get => inCounter; set => inCounter = value; }
        public double Amount { get => amount; set => amount = value; }

        private CounterInfo inCounter;
        private double amount;
    }
}
