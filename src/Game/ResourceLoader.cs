using System.Collections.Generic;

namespace Game
{
    //回调接口
    public delegate System.Collections.IEnumerator ResourceLoader();
}
