/*
 * Paged and sorted payment history input that ABP normalizes through IShouldNormalize before use.
 * An empty sort becomes CreationTime, and the client field name editionDisplayName is rewritten to
 * Edition.DisplayName.
 */
using Abp.Runtime.Validation;
using DALVOTEC.Super.Common;
using DALVOTEC.Super.Dto;
using System;

namespace DALVOTEC.Super.MultiTenancy.Payments.Dto
{
    public class GetPaymentHistoryInput: PagedAndSortedInputDto, IShouldNormalize
    {
        public void Normalize()
        {
            // A null or empty Sorting falls back to CreationTime, so the replacement step below
            // always receives non-empty text.
            if (string.IsNullOrEmpty(Sorting))
            {
                Sorting = "CreationTime";
            }

            // The lambda renames editionDisplayName wherever it appears in the text it is handed;
            // for example, "editionDisplayName DESC" becomes "Edition.DisplayName DESC". How the
            // text is split or rejoined is left to DtoSortingHelper.
            Sorting = DtoSortingHelper.ReplaceSorting(Sorting, s => s.Replace("editionDisplayName", "Edition.DisplayName"));
        }
    }
}
