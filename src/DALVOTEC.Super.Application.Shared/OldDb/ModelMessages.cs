/*
 * Base type that holds a message type and its text, which starts out as an empty string.
 */
namespace DALVOTEC.Super.OldDb
{
   public class ModelMessages
    {
      public ModelMessegeType modelMessegeType;

      public string modelMessage = string.Empty;


    }
}
