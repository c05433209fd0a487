/*
 * Holds one Unity Color, with all four channels zero until set.
 */
using UnityEngine;

public partial class 鰳妯巟癚舛嬭岉靿
{
    public Color 隄齟枛珂潌偶痸谦;
}
