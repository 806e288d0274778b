/*
 * Declares a public enum that names no values; its default is still 0.
 */
namespace DALVOTEC.Super.Planner
{
    public enum DeleteAppointmentReason
    {
    }
}
