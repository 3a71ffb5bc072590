/*
 * Tests the PCCharge card path built from Config and FactoryProcessCard. They cover which
 * processor the factory returns for a stored version and the sim-forced flag, a sale captured and
 * then voided by its TroutD, a processor instance that answers only its first send, and a rejected
 * card that does not block a retry. Each processor test first writes one terminal row, RecordID 7,
 * to a fresh database and reads it back through Config.
 */
using System;
using System.IO;
using DrateFen.BLL;
using DrateFen.CardProcess;
using Xunit;

namespace DrateFen.Tests
{
    public class CardProcessTests
    {
        [Fact]
        public void IsNumericRefusesEmptyTextAndTakesADecimal()
        {
            Assert.False(clsCommon.IsNumeric(""));
            Assert.False(clsCommon.IsNumeric("12a"));
            Assert.True(clsCommon.IsNumeric("12.50"));
        }

        // One terminal's PCCharge settings in a fresh database, read back through Config: file
        // transfer to a folder, the simulator's address this machine, a merchant number of its own.
        private static Config NewConfig(string Version)
        {
            FreshDatabase.Create();
            // The merchant account number is random on each call, so no two tests share one.
            DB.Query("insert into PCChargeUser (RecordID, CreditCardProcessorID, CCMerchantAccountNo, DebitCardProcessorID, DCMerchantAccountNo, PcChargeVersion, UserName, CashierName, CashierPassword, IP, IsFileTransfer, EnableSSL, IPAddress, Port, PathToPCcharge, TimeOutAuth, TimeOutSettlement, LeaveModemLineOpen) values (@p0, 1, @p1, 2, 'D1', @p2, 'U1', 'Ann', '', 'false', 1, 0, '127.0.0.1', '31419', @p3, '30', '60', 'false')", 7, Guid.NewGuid().ToString("N").Substring(0, 10), Version, Path.GetTempPath());
            Config config = new Config("7", "");
            config.Card = "4111111111111111";
            config.ExpDate = "1230";
            config.Amount = "12.50";
            return config;
        }

        [Fact]
        public void ForcedSimulatorOverridesTheVersion()
        {
            Config config = NewConfig("5.9");
            // Version 5.9 is expected to give the interop processor, and IsSimForced must give the
            // simulator whatever the version.
            Assert.IsType<PCChargeInterop>(FactoryProcessCard.getProcessor(config));
            config.IsSimForced = true;
            Assert.IsType<PcChargeSim>(FactoryProcessCard.getProcessor(config));
        }

        [Fact]
        public void SaleThenVoidOfItsTroutD()
        {
            Config config = NewConfig("5.10");
            ProcessResult sale = FactoryProcessCard.getProcessor(config).ProcessCreditCard(false, "", "", "");
            Assert.False(sale.Isvalidation, sale.Result);
            Assert.Equal("CAPTURED", sale.Result);
            Assert.Equal("12.50", sale.AuthAmount);

            // The void uses a new processor from the factory, since the instance that made the
            // sale answers null after its first send, as the next test shows.
            ProcessResult voided = FactoryProcessCard.getProcessor(config).VoidTransactions(sale.TroutD);
            Assert.False(voided.Isvalidation, voided.Result);
            Assert.Equal("VOIDED", voided.Result);
        }

        [Fact]
        public void AfterTheFirstSendLaterCallsReturnNull()
        {
            ICardProcessor processor = FactoryProcessCard.getProcessor(NewConfig("5.10"));
            Assert.NotNull(processor.ProcessCreditCard(false, "", "", ""));
            Assert.Null(processor.VoidTransactions("1"));
        }

        [Fact]
        public void RejectedCardLeavesTheLockClearSoTheSaleCanBeRetried()
        {
            Config config = NewConfig("5.9");
            // This number differs from the valid one only in its last digit, which makes its check
            // digit fail; it is expected to be refused with a validation message.
            config.Card = "4111111111111112";
            ICardProcessor processor = FactoryProcessCard.getProcessor(config);
            ProcessResult rejected = processor.ProcessCreditCard(false, "", "", "");
            Assert.True(rejected.Isvalidation);
            Assert.Equal("Invalid Card Number..!!", rejected.Result);

            config.Card = "4111111111111111";
            // The same instance is reused, so the refused card must not count as its one send, and
            // the retry with the valid number is expected to be captured.
            Assert.Equal("CAPTURED", processor.ProcessCreditCard(false, "", "", "").Result);
        }
    }
}
