namespace CalvoMex
{
    public class coreObjects
    {
        //Transaction types, as the web service numbers them
        public enum enumTransactionType : short
        {
            PrePayment = 1,
            CashOut = 2,
            VoucherPurchase = 3,
            CashPurchase = 4,
            DepositPurchase = 5,
            WithdrawPurchase = 6,
            BinaryReceived = 7,
            CapitalShareReceived = 8,
            W2WReceived = 9,
            BinaryDeductionTax = 10,
            CashSent = 11,
            CashReceived = 12,
            VoucherDeductionTax = 13,
            WithdrawCharge = 14,
            UplineUnimatrixFrontliner = 15
        }
    }
}
