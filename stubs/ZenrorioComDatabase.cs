// Stand-in for the connection type of the ZenrorioComDatabase COM library, which can't be had here;
// ConceptComTimeSurvey only names it in a signature and calls nothing on it.
namespace ZenrorioComDatabase
{
    public interface xnConnection
    {
    }
}
