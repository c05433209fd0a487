/// <summary>
/// Names three click sources, and nothing shown here gives any of them a meaning.
/// </summary>
public enum ClickSource
{
	鴉墺嬖譭阓哺閷殨,
	请餙妙桼鐮猄鬛覸,
	凕笾瑉鸼醱澗倁產
}
