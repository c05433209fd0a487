public class 觃柮飴鲦愞濃崎擗
{
}
