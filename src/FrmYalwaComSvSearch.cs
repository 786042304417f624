/*
 * Declares an empty form type deriving from UIForm, with no members.
 */
using Sunny.UI;

namespace Obsalin
{
    public class FrmYalwaComSvSearch : UIForm
    {
    }
}
