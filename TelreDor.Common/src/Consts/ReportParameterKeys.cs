/*
 * Collects the names under which report parameters are passed: owner details (codes, address, tax
 * and bank data) and identifiers of a sales order, a manager and an accountant. Each constant's
 * value equals its own name.
 */
using System;

namespace TelreDor.Common.Consts
{
    public class ReportParameterKeys
    {
        public const String OwnerCode = "OwnerCode";
        public const String OwnerFullName = "OwnerFullName";
        public const String OwnerAddress = "OwnerAddress";
        public const String OwnerINN = "OwnerINN";
        public const String OwnerKPP = "OwnerKPP";
        public const String OwnerBankAccountNo = "OwnerBankAccountNo";
        public const String OwnerBankName = "OwnerBankName";
        public const String OwnerBankAddress = "OwnerBankAddress";
        public const String OwnerBIK = "OwnerBIK";
        public const String OwnerCorrBankAccountNo = "OwnerCorrBankAccountNo";
        public const String SalesOrderId = "SalesOrderId";
        public const String ManagerId = "ManagerId";
        public const String AccountantId = "AccountantId";
    }
}
