// Stand-in for DOTween (DG.Tweening) and TextMesh Pro (TMPro), which can't be had here. src/ names
// their namespaces and uses none of their members.
namespace DG.Tweening
{
}

namespace TMPro
{
}
