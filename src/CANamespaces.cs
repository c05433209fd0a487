// Namespaces that src/MainGameController.Bars.cs names in using directives and uses none of whose types; no file declares them,
// so this file declares each namespace and nothing else.
namespace CA.缫憾枥苶荇菦蚄荾
{
    internal static class Namespace
    {
    }
}
namespace CA.枴戳盏姖噜螾義趠
{
    internal static class Namespace
    {
    }
}
namespace CA.蚚仉礎懃薥猞楃獵
{
    internal static class Namespace
    {
    }
}
namespace CA.猩焓陨媶郂稐馝欼
{
    internal static class Namespace
    {
    }
}
namespace CA.mlm.mgjz
{
    internal static class Namespace
    {
    }
}
namespace CA.瘈许倛森繼熴諗黟
{
    internal static class Namespace
    {
    }
}
namespace 墷瓟羄貅丅芚咆滤
{
    internal static class Namespace
    {
    }
}
