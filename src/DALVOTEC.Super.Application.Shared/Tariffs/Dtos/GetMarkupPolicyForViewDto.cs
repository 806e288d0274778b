/*
 * Markup policy view that carries the category name, rate and name beside the dto.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetMarkupPolicyForViewDto
    {
        public MarkupPolicyDto MarkupPolicy { get; set; }

        public string CategoryName { get; set; }
        public decimal Rate { get; set; }

        public string Name { get; set; }

    }
}
