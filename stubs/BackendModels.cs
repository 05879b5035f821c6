// Stand-in for the namespace SYTALIA_Backend.Models, the backend's shared models.
// QuestionsSection only names it in a using; none of its types is used here.
namespace SYTALIA_Backend.Models
{
}
