/// <summary>
/// Holds one kind value from GameDefinitions together with a text string, both set once by the
/// constructor and stored in public fields; the class also offers static accessors that each return
/// DecodeText applied to a literal.
/// </summary>
public class KindTextPair
{
	public GameDefinitions.跃暝谊啄耼茦偟翍 kind;

	public const int Constant2368 = 2368;

	public const int Constant30000 = 30000;

	public const int Constant15094 = 15094;

	public string text;

	public const int Constant5298 = 5298;

	public const int Constant12844 = 12844;

	public const uint Constant65535 = 65535U;

	public static string GetText01(){
return DecodeText("");}


	public static string GetText02(){
return DecodeText("");}


	public static string GetText03(){
return DecodeText("");}


	public static string GetText04(){
return DecodeText("");}


	public static string GetText05(){
return DecodeText("");}


	public static string GetText06(){
return DecodeText("");}


	/// <summary>
	/// Builds the result one character at a time: each input character is XORed with the key
	/// character at position i modulo the key length, so the key repeats cyclically and the output
	/// always has exactly as many characters as the input.
	/// </summary>
	public static string DecodeText(string encoded){
string key = "";
char[] array = new char[encoded.Length];
for(int i = 0; i < encoded.Length; i++){
char ch = (char)(encoded[i] ^ key[i % key.Length]);
array[i] = ch;
}
return new string(array);}

	public static string GetText07(){
return DecodeText("");}


	public static string GetText08(){
return DecodeText("");}


	/// <summary>
	/// Stores both arguments as given, with no checks, so a null text stays null.
	/// </summary>
	public KindTextPair(GameDefinitions.跃暝谊啄耼茦偟翍 kind, string text){
this.kind = kind;
this.text = text;}

	public static string GetText09(){
return DecodeText("");}


	public static string GetText10(){
return DecodeText("");}


	public static string GetText11(){
return DecodeText("");}


	public static string GetText12(){
return DecodeText("");}


	public static string GetText13(){
return DecodeText("");}


	public static string GetText14(){
return DecodeText("");}


	public static string GetText15(){
return DecodeText("");}


	public static string GetText16(){
return DecodeText("");}


	public static string GetText17(){
return DecodeText("");}


	public static string GetText18(){
return DecodeText("");}
}
