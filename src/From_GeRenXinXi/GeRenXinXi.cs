using System.Windows.Forms;

namespace demo1.From_GeRenXinXi
{
    /// <summary>
    /// 个人信息窗口
    /// </summary>
    public class GeRenXinXi : Form
    {
    }
}
