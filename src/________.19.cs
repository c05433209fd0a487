using System.Collections.Generic;
using UnityEngine;

public partial class 繂瞁夎躖粢閁昃鳳 : MonoBehaviour
{
}
