public partial class 聆淥臻窔榅韼梭虷 : ItemActionBase
{
}
