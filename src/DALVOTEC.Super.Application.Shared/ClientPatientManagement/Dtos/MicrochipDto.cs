/*
 * One microchip on a pet: a name and its chip number as text.
 */
namespace DALVOTEC.Super.ClientPatientManagement.Dtos
{
    public class MicrochipDto
    {
        public string Name { get; set; }

        public string ChipNumber { get; set; }
    }
}
