/*
 * Edit output pairing a correspondence history form with its client name and pet name.
 */
namespace DALVOTEC.Super.Correspondence.Dtos
{
    public class GetCorrespondenceHistoryForEditOutput
    {
        public CreateOrEditCorrespondenceHistoryDto CorrespondenceHistory { get; set; }

        public string ClientName { get; set; }

        public string PetName { get; set; }
    }
}
