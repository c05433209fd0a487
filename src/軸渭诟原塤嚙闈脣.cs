public class 軸渭诟原塤嚙闈脣
{
}
