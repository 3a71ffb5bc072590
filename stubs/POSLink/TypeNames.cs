// Stand-in for the PAX POSLink terminal SDK (a device): the names behind the numeric types the
// requests carry. Parse gives a name's position in its list (case and surrounding blanks ignored),
// or -1 for a name the list lacks; -1 also means "not set". The lists are the names the program
// itself offers in its terminal screens.
using System;

namespace POSLink
{
    internal static class TypeNames
    {
        internal static readonly string[] EDCTypes =
        {
            "ALL", "CREDIT", "DEBIT", "CHECK", "EBT", "GIFT", "LOYALTY", "CASH"
        };

        internal static readonly string[] PaymentTypes =
        {
            "UNKNOWN", "AUTH", "SALE", "RETURN", "VOID", "POSTAUTH", "FORCEAUTH", "ADJUST", "INQUIRY",
            "ACTIVATE", "DEACTIVATE", "RELOAD", "VOID SALE", "VOID RETURN", "VOID AUTH", "VOID POSTAUTH",
            "VOID FORCEAUTH", "VOID WITHDRAWAL", "REVERSAL", "WITHDRAWAL", "ISSUE", "CASHOUT", "REPLACE",
            "MERGE", "REPORTLOST", "REDEEM", "VERIFY", "REACTIVATE", "FORCE ISSUE", "FORCE ADD", "UNLOAD",
            "RENEW", "GETCONVERTDETAIL", "CONVERT", "TOKENIZE"
        };

        internal static readonly string[] ManageTypes =
        {
            "INIT", "GETVAR", "SETVAR", "SHOWDIALOG", "GETSIGNATURE", "SHOWMESSAGE", "CLEARMESSAGE", "RESET",
            "UPDATEIMAGE", "DOSIGNATURE", "DELETEIMAGE", "SHOWTHANKYOU", "REBOOT", "GETPINBLOCK",
            "INPUTACCOUNT", "RESETMSR", "INPUTTEXT", "CHECKFILE", "AUTHORIZECARD", "COMPLETEONLINEEMV",
            "REMOVECARD", "GETEMVTLVDATA", "SETEMVTLVDATA", "INPUTACCOUNTWITHEMV", "COMPLETECONTACTLESSEMV",
            "SETSAFPARAMETERS", "SHOWTEXTBOX"
        };

        internal static readonly string[] ReportTypes =
        {
            "LOCALTOTALREPORT", "LOCALDETAILREPORT", "LOCALFAILEDREPORT", "HOSTREPORT", "HISTORYREPORT",
            "SAFSUMMARYREPORT"
        };

        internal static readonly string[] BatchTypes =
        {
            "BATCHCLOSE"
        };

        internal static readonly string[] CardTypes =
        {
            "VISA", "MASTERCARD", "AMEX", "DISCOVER", "DINERCLUB", "ENROUTE", "JCB", "REVOLUTIONCARD", "OTHER"
        };

        internal static int Parse(string[] names, string name)
        {
            return Array.IndexOf(names, (name ?? "").Trim().ToUpperInvariant());
        }

        internal static string Name(string[] names, int value)
        {
            return value >= 0 && value < names.Length ? names[value] : "";
        }
    }
}
