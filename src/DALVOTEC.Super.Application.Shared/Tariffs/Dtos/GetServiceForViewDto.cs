/*
 * Service view that adds the category description and sales tax rate.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetServiceForViewDto
    {
        public ServiceDto Service { get; set; }

        public string CategoryDescription { get; set; }

        public decimal SalesTaxRate { get; set; }
    }
}
