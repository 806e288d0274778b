/*
 * Carries a general filter plus name, localised title and country display name filters for an
 * export.
 */
namespace DALVOTEC.Super.Common.Dtos;

public class GetAllPersonalTitlesForExcelInput
{
    public string Filter { get; set; }

    public string NameFilter { get; set; }

    public string LocalisedTitleFilter { get; set; }

    public string CountryDisplayNameFilter { get; set; }
}
