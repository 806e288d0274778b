/*
 * Declares no named members; its default value is plain zero.
 */
namespace DALVOTEC.Super.ClientPatientManagement
{
    public enum BodyMassScore
    {
    }
}
