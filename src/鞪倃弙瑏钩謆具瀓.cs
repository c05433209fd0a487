public partial class 鞪倃弙瑏钩謆具瀓
{
    public int 槲砨慃酃軎邵遃暝;

    public int 鄴餵懟鐈绫洤鷰枷;

    public float 敬鳹栙璩諹铦潟籦;

    public string 脞遲蝰蝇震靧湌崸 = "";

    /// <summary>
    /// Appends the integer's text to the string: "ab" and 7 give "ab7", and the field defaults give
    /// "0".
    /// </summary>
    public string 鐔靏鏍灦膦妏憯歘()
    {
        return 脞遲蝰蝇震靧湌崸 + 槲砨慃酃軎邵遃暝;
    }
}
