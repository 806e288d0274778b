/*
 * An editable batch variance plus the description of its batch.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetBatchVarianceForEditOutput
    {
        public CreateOrEditBatchVarianceDto BatchVariance { get; set; }

        public string BatchDescription { get; set; }

    }
}
