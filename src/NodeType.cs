/*
 * Gives each kind of node a fixed integer code, grouped into numeric bands: forecasts from 10000,
 * sections 30000–30017, records 50000–50034 and 51000–51300, data series mostly 60000–69005,
 * derivations from 80000, collections from 100000, input data from 140000, formula parts from
 * 210000 and reports from 990000. A member with no explicit value takes the previous member's
 * value plus one. Its code therefore depends on its position in the list, and inserting or moving
 * a member can change the codes after it. Explicit values often jump backwards, so list order does
 * not follow numeric order.
 */
namespace Dalrilia.Common
{
    public enum NodeType
    {
        /// <summary>
        /// DoNotImport is the only negative member, so it compares below every other code.
        /// </summary>
        DoNotImport = -1,
        /// <summary>
        /// Undefined is 0, which is what default(NodeType) and an unassigned NodeType field hold.
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// StandardForecast and Consolidation have no value, so they count on from Forecast as
        /// 10001 and 10002.
        /// </summary>
        Forecast = 10000, StandardForecast, Consolidation,
        ForecastTemplate = 10100,
        Department = 20000,
        /// <summary>
        /// ForecastRecordsSection through OverheadsSection take 30001–30004, and OtherIncomeSection
        /// is pinned to 30005. Across this line and the next two, the section members fill every
        /// value from 30000 to 30017 exactly once.
        /// </summary>
        Section = 30000, ForecastRecordsSection, SalesSection, CostsSection, OverheadsSection, OtherCostsSection = 30012, OtherIncomeSection = 30005, ExtraOrdinarySection = 30016,
        /// <summary>
        /// FixedAssetsSection follows BankAccountsSection as 30007. OtherAssetsLiabilitiesSection
        /// and CapitalAccountsSection follow LoansSection as 30009 and 30010, and
        /// MemoRecordsSection continues as 30011.
        /// </summary>
        BankAccountsSection = 30006, FixedAssetsSection, FactoringSection = 30017, LoansSection = 30008, OtherAssetsLiabilitiesSection, CapitalAccountsSection,
        MemoRecordsSection, DepreciationSection = 30013, AssumptionsSection, JournalSection,
        Folder = 40000,
        /// <summary>
        /// Implicit option members count on from whichever member precedes them: OpeningEntry is
        /// 550001, and so on up to AccrualPrepaymentOpeningEntry at 550005.
        /// </summary>
        Option = 550000, OpeningEntry, BooleanOption, NumberOfPeriodsOption, AccrualPrepaymentOption,
            AccrualPrepaymentOpeningEntry, CallableOption = 550007, DueProfileOption, 
            PrintOnPnLAfterGrossProfitOption, PrintOnPnLAfterNetProfitOption,
            /// <summary>
            /// SelectProfileOption is set back to 550011 after 550013, so InterestRateEntry becomes
            /// 550012, and OpeningClosingStockOption is pinned to 550014.
            /// </summary>
            PrintOnPnlAfterAccumulatedProfitOption = 550013, SelectProfileOption = 550011, 
            InterestRateEntry, OpeningClosingStockOption = 550014, DepreciationDestination = 550021, 
            /// <summary>
            /// DepreciationPercentageEntry through UsePLValuesOption count on from
            /// DepreciationDestination, taking 550022 to 550032.
            /// </summary>
            DepreciationPercentageEntry, FixedAssetOpeningEntry, AccumulatedDepreciationOpeningEntry,
            CalculateFromLoanBalance, SelectContractRetentionOption, CalculateFromFixedAssetNetAsset, CalculateFromBankBalance, CalculateAsBalance, 
            DefaultCalculateAsBalance, DefaultOpeningStock, UsePLValuesOption,
            SalesTaxIncludedInReceiptsOption = 550101, SalesTaxIncludedInPaymentsOption,
            TradeDebtorsOpeningEntry = 550103, TradeCreditorsOpeningEntry, ProfitAndLossBroughtForward,
            /// <summary>
            /// ShowBounsesOption jumps to 550207, so the next three members take 550208–550210,
            /// while PayOutInterestOption returns to 550119 and its run ends at 550124.
            /// </summary>
            ShowBounsesOption = 550207, ShowGroupsOption, SalesTaxOnPaymentOption, SalesTaxInLoanOption,
            PayOutInterestOption = 550119, HotLinkOption, EnterFormulaOption, SalesTaxSchemeOption, ProfitAndLossCarryForwardEntry, JournalBankAccountOption,
            MemoDaysPerPeriodOption = 550130, HotLinkForecastOption, MaximumAdvanceOption,
        /// <summary>
        /// These members are listed after the option run but carry values inside it;
        /// PrintDecimalOption becomes 550016.
        /// </summary>
        PrintOnPnLTotalAvgOption = 550015, PrintDecimalOption, DepartmentPrintOnPnLTotalAvgOption = 550133,
        Employee = 560001,
        LoanDetails = 570000, 
        /// <summary>
        /// FinancedAssetDetails follows LoanDetails as 570001.
        /// </summary>
        FinancedAssetDetails,
        AssetSoldDetails = 580000,
        /// <summary>
        /// AccruedPrepaidCostsRecord and AccruedPrepaidIncomeRecord take 50001 and 50002.
        /// CalculatedLoanTakenRecord is pinned to 50004, so the next three records take
        /// 50005–50007.
        /// </summary>
        Record = 50000, AccruedPrepaidCostsRecord, AccruedPrepaidIncomeRecord, CalculatedLoanMadeRecord = 50017, CalculatedLoanTakenRecord = 50004,
        /// <summary>
        /// CostsRecord resets to 50008 after StockOnHandRecord at 50032, so the following records
        /// up to IncomeRecord take 50009–50014.
        /// </summary>
        CapitalChangesRecord, CapitalReserveRecord, StockMadeRecord, StockOnHandRecord = 50032, CostsRecord = 50008, CurrentAssetLiabilityFinanceRecord,
        CurrentAssetLiabilityWorkingCapitalRecord, FinancedAssetRecord, FixedAssetRecord, OtherFixedAssetRecord, IncomeRecord, InvestmentIncomeRecord = 50016,
        /// <summary>
        /// LongLiabilityFinanceRecord at 50018 starts a run that reaches StockComponentRecord at
        /// 50030; no record member takes 50015.
        /// </summary>
        LongLiabilityFinanceRecord = 50018, LongLiabilityWorkingCapitalRecord, ManuallyEnteredLoanTakenRecord, ManuallyEnteredLoanMadeRecord, MemoRecord, OtherCreditorDebtorRecord,
        SeparatelyInvoicedCostsRecord, SeparatelyInvoicedIncomeRecord, SeparatelyInvoicedStockRecord, StockRecord, WagesRecord,
        GrossWagesRecord, StockComponentRecord, FinancingRecord = 50031, AssumptionRecord = 50033, BankAccountRecord = 50003, JournalRecord = 50034,
        /// <summary>
        /// ProfitAndLossRecord is 51001, so BadDebtsRecord through IncomeTaxProvisionRecord on the
        /// following lines take 51002–51006.
        /// </summary>
        SystemRecord = 51000, MainBankAccountRecord = 51300, CapitalRecord = 51012, PAYERecord = 51014, ProfitAndLossRecord = 51001,
        BadDebtsRecord,
        DividendRecord,
        GeneralProvisionRecord,
        ObsoleteStockRecord,
        IncomeTaxProvisionRecord,
        RetainedEarningsRecord = 51013,
        SalesTaxRecord = 51007,
        TradeCreditorsRecord = 51009,
        TradeDebtorsRecord = 51010,
        /// <summary>
        /// GoodwillRecord follows TradeDebtorsRecord as 51011.
        /// </summary>
        GoodwillRecord,
        
        /// <summary>
        /// From here most members carry explicit numbers, so their place in the list does not
        /// change their value.
        /// </summary>
        BudgetData = 60000,
        PositiveView = 67001, NegativeView = 67002, OppositeView = 67003, Accrual = 67068, Prepayment = 67069,
        Asset = 67087, Liability = 67090, OtherCreditors = 67091, OtherDebtors = 67092,
        CapitalPaidNextYear = 67065,
        Payments = 67103, Receipts = 67104, CapitalPaidView = 67105, CapitalReceivedView = 67106, MinorityInterestView = 67107,
        AdvanceBalance = 67110, FinanceCharges = 67111,
        
        AssetLiability = 60004, AccruedPrepaidIncome = 60098, AccruedPrepaidCosts = 60116, OtherDebtorsCreditors = 60104, LoanBalance = 60200,
        AssetOriginal = 60108, AssetOriginalLessDepreciationOnSale = 60109,
        StockOnHand = 60058, StockUnitsOnHand = 60070, StockUnitsSold = 60071,
        StockObsoleted = 60061, StockWriteOff = 60062,
        LoanPayments = 62104, LoanReceipts = 62105, 
        Interest = 60025, FinanceInterest = 60030, InterestDue = 60100, 
        BankBalance = 68085, BankTransferInOut = 68300, BankCreditInterest = 68301, BankOverdraftInterest = 68302,
        TotalMovements = 68303, TotalPayments = 68304, TotalReceipts = 68305,
        PayOutInterest = 68306, TotalDCPayments = 68307, TotalDCReceipts = 68308,
        ExchangeMovement = 61013,
        AddToStock = 60001, AssetsAdded = 60005, GrossAssetsAdded = 60006, AssetsSold = 60007, GrossAssetsSold=60008, NetAsset = 60009,
        CapitalPaid = 60012, CapitalReceived = 60013, CapitalReserves = 60105, Commission = 60073,
        NetCosts = 60015, NetCostsLessTransferToStock = 60017, Depreciation = 60018, NetDepreciation = 60019, DepreciationOnSale = 60107, GainLossOnSale = 60020, 
        NetCostLessTransferToStockForComponent = 60022, PAYE = 60023,
        GrossCostsInvoicesGrouped = 60097, GrossCostsInvoices = 60113, NetCostsInvoices = 60096, 
        GrossSalesInvoicesGrouped = 60027, GrossSalesInvoices = 60112, NetSalesInvoices = 60026,
        Memo = 60031, 
        GrossPaymentsGrouped = 60033, GrossPayments = 60111, NetPayments = 60094, 
        GrossReceiptsGrouped = 60051, GrossReceipts = 60110, NetReceipts = 60093, 
        NetSales = 60052, GrossSales = 60053, TaxPaidCosts = 60054, TaxInvoicedSales = 60055, TaxInvoicedCosts = 60056, TaxReceivedSales = 60057,
        TaxWriteOff = 60060, StockUsage = 60059,
        StockUnitsAdd = 60064, 
        StockToFrom = 60069, CostPerUnit = 60068,
        TradeCreditorsGrouped = 60066, TradeCreditors = 60103, TradeDebtorsGrouped = 60067, TradeDebtors = 60095, TradeDebtorsSeparateInvoice = 60065,
        DailyCashFlowReceipts =   60080, DailyCashFlowPayments = 60081,
        DailyCashFlowBankBalance = 60082, DailyCashFlowBankTransferInOut = 60083,
        NetWages = 60063, GrossWages = 60072, TransferToStock = 60121,
        CreditorsDue = 60129, CreditorsDueAfterOneYear = 60130,
        StockPurchases = 60134, InvestmentIncome = 60135, TotalBonuses = 60136, CapitalFlow = 60137,
        /// <summary>
        /// TotalComponentsTaxInvoicedCosts and TotalComponentsTaxPaidCosts take 60161 and 60162.
        /// </summary>
        TotalComponents = 60160, TotalComponentsTaxInvoicedCosts, TotalComponentsTaxPaidCosts, StockComponentAddToStock = 60150, TotalAdditions = 60151,
        /// <summary>
        /// RECashInOut through ReceiptsPayments take 60301–60304.
        /// </summary>
        CapitalReceiptsPayments = 60300, RECashInOut, RETransferInOut, TransferInOut, ReceiptsPayments,
        CapitalCashInOut = 60077, CapitalTransferInOut = 60075,
        TotalNetAsset = 61001, TotalSales = 61020, TotalCosts = 61021, TotalOverheads = 61022, TotalOtherCosts = 61023, TotalOtherIncome = 61024,
        NetProfitBeforeInterestAndTax = 61025, TotalBankInterestReceived = 61026, TotalBankOverdraftInterest = 61027, TotalLoanInterest = 61028,
        NetProfitBeforeTax = 61029, NetProfitAfterTax = 61039, TotalSalesTaxOnSales = 61030, TotalSalesTaxOnPurchases = 61031,
        TotalSalesTaxPaymentsDues = 61032, TotalSalesTaxPayments = 61033, TotalSalesTaxReceipts = 61034, TotalSalesTaxNetReceiptsPayments = 61035,
        TotalActualCapitalBalance = 61049, TotalCapitalBalance = 61050, TotalCapitalCashBalance = 61051, TotalCapitalTransferBalance = 61054,
        TotalRetainedEarningsCashIn = 61060, TotalRetainedEarningsCashOut = 61061, TotalRetainedEarningsCashBalance = 61062, TotalRetainedEarningsTransfersIn = 61063, 
        TotalRetainedEarningsTransfersOut = 61064, TotalRetainedEarningsTransfersBalance = 61065, TotalRetainedEarnings = 61067, TotalActualRetainedEarnings = 61068,
        /// <summary>
        /// GoodwillParameter and GoodwillParameterCollection take 61127 and 61128.
        /// </summary>
        TotalPAYE = 61120, TotalPAYEPayments = 61121, Goodwill = 61126, GoodwillParameter, GoodwillParameterCollection,
        NewProvisioning = 61201, WriteOff = 61106, NetProvisioning = 61200, AssetWriteOff = 61107,
        NewDividendAccrual = 61070, DividendPaid = 61071, NetDividendAccrual = 61072,
        ProvisionalTax = 61080, TaxPaid = 61081, NetProvisioningTax= 61082,
        AllStockOnHand = 61100, ObsoleteStockWriteOff = 61102,
        AllTradeDebtors = 61103, BadDebtsWriteOff = 61104,
        OpeningPayments = 61004, OpeningReceipts = 61005, OpeningBalances = 61006, TradeCreditorsTax = 61011, TradeDebtorsTax = 61012, 
        /// <summary>
        /// TotalBankTransferInOut follows as 69005.
        /// </summary>
        TotalGrossSalesInvoicesGrouped = 69001, TotalGrossCostsInvoicesGrouped = 69002, TotalGrossPaymentsGrouped = 69003, TotalGrossReceiptsGrouped = 69004, TotalBankTransferInOut,

        AmendedWages = 66304,
        EmployeeWages = 66305, EmployeeAllowance = 66320,
        /// <summary>
        /// GroupCommission through GroupPensionEmployee take 66313–66319. GroupNIEmployer restarts
        /// at 66321 because 66320 already belongs to EmployeeAllowance.
        /// </summary>
        GroupBonuses = 66312, GroupCommission, GroupGrossWages, GroupIncomeTax, GroupNetWages, GroupPAYE, GroupPensionEmployer, GroupPensionEmployee,
        GroupNIEmployer = 66321, GroupNIEmployee,
        /// <summary>
        /// IndividualPensionEmployee follows as 66324.
        /// </summary>
        IndividualPensionEmployer = 66323, IndividualPensionEmployee,

        Budget = 770000, 
        ForecastBudget = 770001, 
        RollingBudget = 770002, 
        OriginalBudget = 770003,
        WhatIfBudget = 770010,
        EliminationsBudget = 770100, 
        EliminationsRollingBudget = 770101, 
        EliminationsOriginalBudget = 770102,
        
        BudgetResult = 70000, Result = 70001, QueryResult = 70010, SubResult = 70011, 
        SumResult = 70020, ReferencedResult = 70030, ConsolidatedResult = 70050, ConsolidationCalculatedResult = 70051,
        /// <summary>
        /// AddBatchesUnits through UseStockOnHand take 80002–80005.
        /// </summary>
        Derivation = 80000, AddBatches = 80001, AddBatchesUnits, AddUnits, AddByUnitAndPrice,
        UseStockOnHand, AnnuallyTo = 80055, AutoWriteoff = 80011, 
        CalculateFromUnits = 80014, CalculateFromPercentage = 80016,
        /// <summary>
        /// CalculateOverdraftInterest follows CalculateCreditInterest as 80021, and
        /// CalculatedCreditInterestPerPeriod is set back to 80019.
        /// </summary>
        CalculateInterest = 80012, ClosingStock = 80017, CalculateCreditInterest = 80020, CalculateOverdraftInterest, CalculatedCreditInterestPerPeriod = 80019,
        /// <summary>
        /// AssetSoldDaysCredit follows DaysOnHand as 80024.
        /// </summary>
        DaysCredit = 80022, DaysOnHand = 80023, AssetSoldDaysCredit,
        Derived = 80025, DrawFromStock = 80027,
        EmployeesGroups = 80028, FormulaData = 80031, FourMonthlyTo = 80056,FromEmployees = 80032,   
        /// <summary>
        /// MemoCostsUnits starts at 80060, so MemoIncomeInvoices and MemoNumberOfEmployees take
        /// 80061 and 80062. MemoDaysPerPeriod is pinned to 80059, and MemoPurchaseInvoices restarts
        /// the run at 80063, which reaches MemoFinanceInterest at 80068.
        /// </summary>
        ManuallyEntered = 80036, ManuallyEnteredAdjustable = 80037,MemoCostsUnits = 80060, MemoIncomeInvoices,
        MemoNumberOfEmployees, MemoDaysPerPeriod = 80059, MemoPurchaseInvoices = 80063, MemoSalesUnits, MemoStockDemand, MemoDepreciation = 80066,
        MemoInterest, MemoFinanceInterest,
        /// <summary>
        /// MemoCapitalChanges through MemoCostsCashflow take 80077–80080. MemoWagesCashflow is
        /// pinned to 80082, leaving 80081 to FinanceTerm, and the run continues to
        /// MemoRetainedEarnings at 80097.
        /// </summary>
        MemoCapitalChanges = 80077, MemoCapitalReserves, MemoIncomeCashflow, MemoCostsCashflow, MemoWagesCashflow = 80082, MemoStockOnHandSalesUnits, MemoStock, 
        MemoSeperatelyInvoicedIncome, MemoBadDebts, MemoAccruedPrepaidIncome, MemoAssetLiability, MemoIncomeTax, MemoTradeCreditors, MemoOtherDebtorsCreditors, 
        MemoCostAccruals, MemoCreditorsDue, MemoCreditorsDue1Year, MemoDividend, MemoCapital, MemoRetainedEarnings,
        /// <summary>
        /// MemoGrossWages through MemoAddToStock take 80101–80106.
        /// </summary>
        MemoHotLinkUnits = 80100, MemoGrossWages, MemoStockUnitsAdded, MemoStockPurchaseUnits, MemoStockOnHandUnits, MemoStockComponents, MemoAddToStock,
        PaymentProfileData = 80039, RetentionPaymentProfileData = 80040,   ProfileData = 80041, QuarterlyTo = 80057,
        ReceiveToCapital = 80042, ReceiveToRetainedEarnings = 80043, RecordsFrom = 80044, RecordsTo = 80045, SalesUnits = 80048, StockUnitsData = 80049,
        CostsUnits = 80050, ContractRetention = 80076,
        /// <summary>
        /// TransferFromPnLNetWages follows as 80075.
        /// </summary>
        SixMonthlyTo = 80058, TwoMonthlyTo = 80069, Monthly = 80070, TwiceMonthly = 80071, TransferFromPnLNetCosts = 80074, TransferFromPnLNetWages,
        /// <summary>
        /// StraightLine and DiminishingMonthly take 80301 and 80302.
        /// </summary>
        FinanceTerm = 80081, DiminishingValue = 80300, StraightLine, DiminishingMonthly, ViewOnly = 82000, 
        /// <summary>
        /// AsPercentageOfCosts and AsPercentageOfMemos take 83002 and 83003; AsPercentageOfWages on
        /// the next line takes 83010.
        /// </summary>
        AsPercentageOfSales = 83001, AsPercentageOfCosts, AsPercentageOfMemos, AsPercentageOfGrossSales = 83004, AsPercentageOfProfit = 83007,
        AsPercentageOfAllStock = 83009, AsPercentageOfWages,
        AsPercentageOfProfitAfterTax = 83079, AsPercentageOfStock = 83082, AsPercentageOfAllTradeDebtors = 83083, AsPercentageOfTradeDebtors = 83084,
        AsPercentageOfStockPurchase = 83085, AsPercentageOfLoanBalance = 83086, AsPercentageOfFixedAssetNetAsset = 83087, AsPercentageOfBankBalance = 83088,
        AsPercentageOfOtherAssetsAndLiabilities = 83089, AsPercentageOfAdvanceLoanBalance = 83090, AsPercentageOfSeperatelyInvoicedIncome = 83091, AsPercentageOfStockCashflow = 83092,
        /// <summary>
        /// OdLimit is 830841, so BankLevel and AsPercentageOfAllTradeDebtor count on from it as
        /// 830842 and 830843.
        /// </summary>
        AsPercentageOfSeperatelyInvoicedStockCashflow = 83093, OdLimit = 830841, BankLevel, AsPercentageOfAllTradeDebtor,
        /// <summary>
        /// FromMemo and FromStockOnHand take 84077 and 84078; TransferOutAsCapital on the next line
        /// follows TransferInFromProfitAndLoss as 84054.
        /// </summary>
        HotLink = 84033, HotLinkUnits = 84034, HotLinkForecast = 84035, ToFromRecords = 84076, FromMemo, FromStockOnHand,
        TransferInFromCapital = 84052, TransferInFromRetainedEarnings = 84066, TransferInFromProfitAndLoss = 84053, TransferOutAsCapital, TransferOutAsRetainedEarnings = 84067,
        TransferToCapital = 84072,
        /// <summary>
        /// Banding through IncomeTaxRateBanding take 100001–100004.
        /// </summary>
        EntityCollection = 100000, Banding, CurrencyCollection, SalesTaxRateCollection, IncomeTaxRateBanding,
        /// <summary>
        /// PensionSchemeCollection takes 100007, and UserCollection on the next line follows
        /// ProfileCollection as 100012.
        /// </summary>
        PensionScheme = 100006, PensionSchemeCollection, NationalInsuranceSchemeCollection = 100010, RegionCollection = 100008, LanguageCollection = 100009, ProfileCollection = 100011,
        UserCollection, UserGroupCollection = 100013, EmployeeCollection = 100015,
        /// <summary>
        /// HotLinkDetailsCollection and StockComponents take 100019 and 100020;
        /// ContractRetentionScheme below takes 100022.
        /// </summary>
        HotLinkDataSourceCollection = 100018, HotLinkDetailsCollection, StockComponents,
        ContractRetentionSchemeCollection = 100021, ContractRetentionScheme,
        WhatIfBudgetCollection = 100100,
        DepartmentCollection = 100200,
        HotLinkForecastDataSourceCollection = 100024,
        AnnuallyPeriodCollection = 100501, QuarterlyPeriodCollection = 100504, DailyPeriodCollection = 100865, MonthlyPeriodCollection = 100512, 
        PaymentProfilePeriodCollection = 100700, RetentionPaymentProfilePeriodCollection = 100710,
        ReportCollection = 100900, ReportCollectionSet = 100990,
        Region = 110000,
        ForecastSettings = 120000, ConsolidationSettings = 120002,
        ForecastIntegrationSettings = 230000,
        /// <summary>
        /// IntegrationSubAccounts follows ForecastIntegrationSettings as 230001.
        /// </summary>
        IntegrationSubAccounts,
        ConsolidationOptions = 130000,
        /// <summary>
        /// TaxRates through Amount take 140001–140007. Days jumps to 140009, and CycleTotals
        /// through DepreciationPercentage take 140010–140018.
        /// </summary>
        InputData = 140000, TaxRates, CostsUnit, SalesPerEmployee, Percentages, SalesUnit, Price, Amount, Days = 140009, CycleTotals, QueryData, InterestRate,
            FixedInterestRate, CreditInterestRate, OverdraftInterestRate, OverdraftPenaltyInterestRate, OverdraftFacilityAmount, DepreciationPercentage,
        HotLinkSourceData = 140090, HotLinkUnitSourceData,
        /// <summary>
        /// EmployeeCount, Bonuses and CumulativeBonuses take 140301–140303.
        /// </summary>
        EmployeeCycleTotals = 140300, EmployeeCount, Bonuses, CumulativeBonuses, TotalEmployeeCount = 140321,
        PaymentProfile = 140035, RetentionPaymentProfile = 140036,
        /// <summary>
        /// MinimumStockLevel through StockUnits take 140041–140045.
        /// </summary>
        BatchAmount = 140040, MinimumStockLevel, BatchSize, MinimumStockUnits, PurchaseUnits, StockUnits,
        DecimalValue = 140050,
        /// <summary>
        /// Language and SalesTaxRate take 140802 and 140803. ZeroSalesTaxRate is pinned to 140883
        /// and Profile back to 140804.
        /// </summary>
        Currency = 140801, Language, SalesTaxRate, ZeroSalesTaxRate = 140883, Profile = 140804, HolidaysInYear = 140810,
        BandingPercentages = 140808,
        /// <summary>
        /// The three implicit ParameterDefaults members take 140832–140834.
        /// </summary>
        ParameterDefaultsReceiptsDaysCredit = 140830, ParameterDefaultsReceiptsProfile = 140831, ParameterDefaultsPaymentsDaysCredit, ParameterDefaultsPaymentsProfile, 
        ParameterDefaultsDaysOnHand,
        User = 150000, UserGroup = 160000,
        UserMembership = 170000, UserMembershipCollection = 170001,
        HotLinkDataSourceExcel = 180100, HotLinkDataSourceForecast = 180200,
        HotLinkDetails = 190000,
        FormulaDetails = 200000,
        /// <summary>
        /// FormulaPlus through FormulaRightParenthesis take 210001–210006; FormulaDecimalOperand
        /// below takes 210011.
        /// </summary>
        FormulaOperand = 210000, FormulaPlus, FormulaMinus, FormulaMultiply, FormulaDivide, FormulaLeftParenthesis, FormulaRightParenthesis,
        FormulaDataOperand = 210010, FormulaDecimalOperand, FormulaDataQueryOperand = 210100, FormulaTotalSalesOperand = 210101,
        Period = 220000, AnnuallyPeriod = 220001, QuarterlyPeriod = 220004, MonthlyPeriod = 220012, DailyPeriod = 220365,
        PaymentProfilePeriod = 220600, RetentionPaymentProfilePeriod = 220610,
        WhatIf = 300000, ReferenceNode = 900000, SingleReferenceNode = 900001,
        ForecastConversion = 910000, DataSelection = 901000, ForecastSelection = 902000,
        Report = 990000,
        ProfitAndLoss = 990001, CashFlow = 990002, BalanceSheet = 990003, FundsFlow = 990004, 
        ProfitAndLossByDepartment = 990005, OtherAssetLiabilityEntry = 990006, 
        ProfitAndLossByTracking = 990007, DailyCashFlow = 990008,
        /// <summary>
        /// Each variance report code is 20 above its base report, e.g. ProfitAndLoss 990001 and
        /// VarianceProfitAndLoss 990021.
        /// </summary>
        VarianceProfitAndLoss = 990021, VarianceCashFlow = 990022, VarianceBalanceSheet = 990023, VarianceFundsFlow = 990024, 
        VarianceProfitAndLossByDepartment = 990025,
        AssumptionsReport = 990038, EmployeeSchedule = 990031, FixedAssetSchedule = 990032, LoansReceivedSchedule = 990033, 
        LoansMadeSchedule = 990034, SalesTaxSchedule = 990035, ExchangeMovementsSchedule = 990036, StatisticsAndRatios = 990037,
        EmployeeSchedule_V1 = 990039, AssumptionsAndParameters = 990040,
        ProfitAndLossChartsData = 990050, CashFlowChartsData = 990051, BalanceSheetChartsData = 990052, 
        SalesChartDataReport = 990055, EbitdaChartDataReport = 990056, ClosingBankAndMovementChartReport = 990060, WorkingCapitalDaysChartReport = 990065,
        DebtorDaysChartReport = 990066, NetBankChartReport = 990067,
        EliminationPnLSchedule = 990071, EliminationBalanceSheetSchedule = 990072, EliminationCashFlowSchedule = 990073, 
        MinorityInterestSchedule = 990074, AssociateInterestSchedule = 990075,
    }
}
