/*
 * Flat list row for stock that holds names only: name, description, stock type, category and
 * manufacturer, with no identifier.
 */
namespace DALVOTEC.Super.Tariffs.Dtos
{
    public class GetStockForListDto
    {

        public string Name { get; set; }

        public string Description { get; set; }

        public string StockTypeName { get; set; }


        public string CategoryName { get; set; }

        public string ManufacturerName { get; set; }
    }
}
