public class 瓘帝餱啹眇蝅搞鲥
{
}
