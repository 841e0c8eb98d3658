/*
 * Empty marker messages; subscribers react to their type alone, since they carry no data.
 */
namespace PicturePortfolio.Silverlight.Message
{
    public class CloseMessage
    {
    }

    public class CategoryAddedOrDeleted
    {
        
    }
}
