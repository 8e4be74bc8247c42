/*
 * Serializable set of three document groups: none, inspection documents and license documents.
 */
using System;

namespace TelreDor.Common.Consts
{
    [Serializable]
    public enum DocumentStereotypeGroup
    {
        NoGroup,
        InspectionDocuments,
        LicenseDocuments
    }
}
