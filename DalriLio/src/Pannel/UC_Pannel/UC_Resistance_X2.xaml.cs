using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Ribbon;
using System.Windows.Media.Animation;


namespace DalriLio.Pannel.UC_Pannel
{
}
