/*
 * Edit output for a service with display fields beside the dto: name, opening cost, category
 * description, tax percentage and policy rate.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetServiceForEditOutput
    {
        public CreateOrEditServiceDto Service { get; set; }

        public string Name { get; set; }

        public decimal OpeningCost { get; set; }

        public string CategoryDescription { get; set; }

        public decimal Tax_Percentage { get; set; }

        public decimal Policies_Rate { get; set; }

    }
}
