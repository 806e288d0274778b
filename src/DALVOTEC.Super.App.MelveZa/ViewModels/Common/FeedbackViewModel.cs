/*
 * Empty internal class that holds no state; its constructor does nothing.
 */
using DALVOTEC.Super.App.Shared.ServiceInterface;

namespace DALVOTEC.Super.App.MelveZa.ViewModels.Common
{
    internal class FeedbackViewModel
    {
        public FeedbackViewModel()
        {
        }
    }
}
