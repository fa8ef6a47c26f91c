// Stand-in for UniRx: EndBossTalkEventCommand imports its namespace and uses none of its types.
namespace UniRx
{
}
