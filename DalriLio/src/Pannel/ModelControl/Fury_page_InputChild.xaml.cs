using System.Windows;
using System.Windows.Controls;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Controls.Primitives;

namespace DalriLio.Pannel.ModelControl
{
}
