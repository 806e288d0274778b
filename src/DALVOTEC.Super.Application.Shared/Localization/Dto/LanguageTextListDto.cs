/*
 * Holds one key with a BaseValue text and a TargetValue text.
 */
namespace DALVOTEC.Super.Localization.Dto
{
    public class LanguageTextListDto
    {
        public string Key { get; set; }

        public string BaseValue { get; set; }

        public string TargetValue { get; set; }
    }
}
