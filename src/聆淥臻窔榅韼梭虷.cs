public partial class 聆淥臻窔榅韼梭虷 : 滬陟趁魨磄賳祐鴃
{
}
