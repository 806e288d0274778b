/*
 * Pairs an editable batch with its stock name and organization unit display name.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetBatchForEditOutput
    {
        public CreateOrEditBatchDto Batch { get; set; }

        public string StockName { get; set; }

        public string OrganizationUnitDisplayName { get; set; }

    }
}
