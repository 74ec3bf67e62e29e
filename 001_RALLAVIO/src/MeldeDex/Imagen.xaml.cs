/*
 * A WPF user control that shows a main photo, a row of up to 22 thumbnails laid over its top edge,
 * a price strip below it in one of five layouts, and two overlay icons for the marked and
 * out-of-stock states. A caller sets Configuracion, Info, PosicPrecio and the flags, then loads
 * thumbnails through Establecer_Small, which stores each file path in the thumbnail's Tag. The
 * size-change handler lays everything out from the control's Width and Height and from
 * IntervaloMostrar. Hovering a thumbnail swaps the main photo for a larger file found from that
 * Tag. While the pointer is over the control, a two-second DispatcherTimer cycles through Info and
 * writes each entry's reference, prices and CM values into the dependency properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.IO;



namespace MeldeDex
{
    /// <summary>
    /// Interaction logic for Imagen.xaml
    /// </summary>
    public partial class Imagen : UserControl
    {

        /// <summary>
        /// Defaults of 21 and 19 only hold until the first size change with prices shown, which
        /// overwrites both with values scaled to the strip's line height, keeping the same 21:19
        /// ratio.
        /// </summary>
        public static readonly DependencyProperty FuentePrecioProperty = DependencyProperty.Register("FuentePrecio", typeof(int), typeof(Imagen), new UIPropertyMetadata(21));
        public static readonly DependencyProperty FuenteCMProperty = DependencyProperty.Register("FuenteCM", typeof(int), typeof(Imagen), new UIPropertyMetadata(19));
       
       
        /// <summary>
        /// Filled by the timer tick from the first '|' field of the current entry's display string;
        /// empty by default and cleared at the start of every tick.
        /// </summary>
        public static readonly DependencyProperty ReferenciaProperty = DependencyProperty.Register("Referencia", typeof(string), typeof(Imagen), new UIPropertyMetadata(string.Empty));
       
        /// <summary>
        /// Precio1..Precio5 and CM1..CM5 are filled in pairs by the timer tick: PrecioN gets the
        /// text before the first space of field N of the display string, and CMN gets the rest.
        /// </summary>
        public static readonly DependencyProperty Precio1Property = DependencyProperty.Register("Precio1", typeof(string), typeof(Imagen), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty Precio2Property = DependencyProperty.Register("Precio2", typeof(string), typeof(Imagen), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty Precio3Property = DependencyProperty.Register("Precio3", typeof(string), typeof(Imagen), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty Precio4Property = DependencyProperty.Register("Precio4", typeof(string), typeof(Imagen), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty Precio5Property = DependencyProperty.Register("Precio5", typeof(string), typeof(Imagen), new UIPropertyMetadata(string.Empty));

        public static readonly DependencyProperty CM1Property = DependencyProperty.Register("CM1", typeof(string), typeof(Imagen), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty CM2Property = DependencyProperty.Register("CM2", typeof(string), typeof(Imagen), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty CM3Property = DependencyProperty.Register("CM3", typeof(string), typeof(Imagen), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty CM4Property = DependencyProperty.Register("CM4", typeof(string), typeof(Imagen), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty CM5Property = DependencyProperty.Register("CM5", typeof(string), typeof(Imagen), new UIPropertyMetadata(string.Empty));


        /// <summary>
        /// Read only for RutaApp when Marcado or Agotado is set to true, so it must be assigned
        /// before either flag is turned on, or those setters throw NullReferenceException.
        /// </summary>
        RALLAVIO.clsConfig m_Configuracion;

        /// <summary>
        /// configuración de la aplicación
        /// </summary>
        public RALLAVIO.clsConfig Configuracion
        {
            get { return m_Configuracion; }
            set { m_Configuracion = value; }
        }


        public string Referencia
        {
            get { return (string)GetValue(ReferenciaProperty); }
            set { SetValue(ReferenciaProperty, value); }
        }

        public int FuentePrecio
        {
            get { return (int)GetValue(FuentePrecioProperty); }
            set { SetValue(FuentePrecioProperty, value); }
        }

        public int FuenteCM
        {
            get { return (int)GetValue(FuenteCMProperty); }
            set { SetValue(FuenteCMProperty, value); }
        }


        public string Precio1
        {
            get { return (string)GetValue(Precio1Property); }
            set { SetValue(Precio1Property, value); }
        }

        public string Precio2
        {
            get { return (string)GetValue(Precio2Property); }
            set { SetValue(Precio2Property, value); }
        }

        public string Precio3
        {
            get { return (string)GetValue(Precio3Property); }
            set { SetValue(Precio3Property, value); }
        }

        public string Precio4
        {
            get { return (string)GetValue(Precio4Property); }
            set { SetValue(Precio4Property, value); }
        }

        public string Precio5
        {
            get { return (string)GetValue(Precio5Property); }
            set { SetValue(Precio5Property, value); }
        }

        public string CM1
        {
            get { return (string)GetValue(CM1Property); }
            set { SetValue(CM1Property, value); }
        }

        public string CM2
        {
            get { return (string)GetValue(CM2Property); }
            set { SetValue(CM2Property, value); }
        }

        public string CM3
        {
            get { return (string)GetValue(CM3Property); }
            set { SetValue(CM3Property, value); }
        }

        public string CM4
        {
            get { return (string)GetValue(CM4Property); }
            set { SetValue(CM4Property, value); }
        }

        public string CM5
        {
            get { return (string)GetValue(CM5Property); }
            set { SetValue(CM5Property, value); }
        }



        /// <summary>
        /// The timer is only configured here; it runs from mouse enter to mouse leave.
        /// </summary>
        public Imagen()
        {
            InitializeComponent();

            tmrPrecios.Tick += new EventHandler(timer2_Tick);
            // 2000 milliseconds, so each price entry stays on screen for two seconds.
            tmrPrecios.Interval = new TimeSpan(0, 0, 0, 0, 2000);
        }

        private bool _Marcado = false;
        private bool _Agotado = false;

        /// <summary>
        /// Read only by the size-change handler, so changing it has no visible effect until the
        /// next size change runs the layout again.
        /// </summary>
        private bool _MostrarPrecio = false;

        /// <summary>
        /// When false, the tick skips entries whose Baja is true; when true, every entry in Info is
        /// shown in turn.
        /// </summary>
        private bool _OmitirAgotados = false;

        public bool OmitirAgotados
        {
            get { return _OmitirAgotados; }
            set { _OmitirAgotados = value; }
        }


        /// <summary>
        /// Id de Foto/Material
        /// </summary>
        public string Id;

        /// <summary>
        /// Lista con precios e información
        /// </summary>
        public List<InfoPrecio> Info;

        public int IndiceOriginal;

        private int _PosicPrecio = -1;
        /// <summary>
        /// The timer tick reads and advances this same field, so setting it from outside changes
        /// which entry the next tick starts from.
        /// </summary>
        public int PosicPrecio
        {
            get { return _PosicPrecio; }
            set { _PosicPrecio = value; }
        }

        /// <summary>
        /// Indica el panel de precios que se muestra
        /// </summary>
        public int IntervaloMostrar { get; set; }
        

        /// <summary>
        /// Indica si la imagen seleccionada está marcada o no
        /// </summary>
        public bool Marcado
        {
            get { return _Marcado; }
            set
            {
                _Marcado = value;
                // The icon is loaded from RutaApp plus images\favorite.ico each time the flag
                // becomes true; setting it false keeps the old Source and only hides the image.
                if (_Marcado)
                {
                    imgMarcado.Source = new BitmapImage(new Uri(m_Configuracion.RutaApp + "\\images\\favorite.ico"));
                }
                imgMarcado.Visibility = _Marcado ? Visibility.Visible : Visibility.Hidden;
          
            }
        }

        /// <summary>
        /// Indica si la imagen está agotada o no
        /// </summary>
        public bool Agotado
        {
            get { return _Agotado; }
            set
            {
                _Agotado = value;
                // Same pattern as Marcado, using images\stock.ico; the icon's position is set by
                // the size-change handler, bottom-right of the photo.
                if (_Agotado)
                {
                    imgAgotado.Source = new BitmapImage(new Uri(m_Configuracion.RutaApp + "\\images\\stock.ico"));
                }
                imgAgotado.Visibility = _Agotado ? Visibility.Visible : Visibility.Hidden;

                
            }
        }

        /// <summary>
        /// Indica si el precio debe ser mostrado o no
        /// </summary>
        public bool MostrarPrecio
        {
            // Unlike Marcado and Agotado, this setter touches no element; the layout reads the
            // field later.
            get { return _MostrarPrecio; }
            set { _MostrarPrecio = value; }
        }

        /// <summary>
        /// Resalta el borde superior dentro del conjunto de fotos de la ficha
        /// </summary>
        public void Marcar_Primer_Borde()
        {
            ((Border)Contenedor.FindName("Borde_Small_1")).BorderBrush = new SolidColorBrush(Colors.Cyan);
            // Resets thumbnails 2 to 22 to black so only the first is cyan, the same highlight
            // scheme PreviewImagen uses; every name Borde_Small_1 to Borde_Small_22 must resolve
            // in Contenedor's name scope or the cast result is null and the call throws.
            for (int j = 2; j <= 22; j++)
            {
                ((Border)Contenedor.FindName("Borde_Small_" + j.ToString())).BorderBrush = new SolidColorBrush(Colors.Black);
            }
        }

        /// <summary>
        /// Loads one thumbnail file into slot intIndex (1 to 22) and returns true only if the image
        /// was assigned. The border is hidden first and shown again only on success, so a missing
        /// or unreadable file leaves that slot hidden. An index outside 1 to 22 leaves Borde as a
        /// new, detached Border and matches no image case, so nothing on screen changes and the
        /// result is false.
        /// </summary>
        public bool Establecer_Small(int intIndex, string strRuta)
        {
            Border Borde = new Border();
            bool Devolver = false;
            BitmapImage bmi;

            switch (intIndex)
            {
                case 1:
                    Borde = Borde_Small_1;
                    break;
                case 2:
                    Borde = Borde_Small_2;
                    break;
                case 3:
                    Borde = Borde_Small_3;
                    break;
                case 4:
                    Borde = Borde_Small_4;
                    break;
                case 5:
                    Borde = Borde_Small_5;
                    break;
                case 6:
                    Borde = Borde_Small_6;
                    break;
                case 7:
                    Borde = Borde_Small_7;
                    break;
                case 8:
                    Borde = Borde_Small_8;
                    break;
                case 9:
                    Borde = Borde_Small_9;
                    break;
                case 10:
                    Borde = Borde_Small_10;
                    break;
                case 11:
                    Borde = Borde_Small_11;
                    break;
                case 12:
                    Borde = Borde_Small_12;
                    break;
                case 13:
                    Borde = Borde_Small_13;
                    break;
                case 14:
                    Borde = Borde_Small_14;
                    break;
                case 15:
                    Borde = Borde_Small_15;
                    break;
                case 16:
                    Borde = Borde_Small_16;
                    break;
                case 17:
                    Borde = Borde_Small_17;
                    break;
                case 18:
                    Borde = Borde_Small_18;
                    break;
                case 19:
                    Borde = Borde_Small_19;
                    break;
                case 20:
                    Borde = Borde_Small_20;
                    break;
                case 21:
                    Borde = Borde_Small_21;
                    break;
                case 22:
                    Borde = Borde_Small_22;
                    break;
            }
            // Hidden before the file check, so a call with a path that no longer exists also hides
            // a thumbnail that was shown earlier.
            Borde.Visibility = Visibility.Hidden;
            if (!File.Exists(strRuta))
            {
                return false;
            }
            try
            {
                bmi = new BitmapImage();
                bmi.BeginInit();
                // OnLoad decodes the whole file during EndInit, so the file is not held open after
                // this method returns and a decode error is raised here, inside the try.
                bmi.CacheOption = BitmapCacheOption.OnLoad;
                bmi.UriSource = new Uri(strRuta);
                bmi.EndInit();
                // Tag keeps the full path because PreviewImagen later derives the larger image's
                // path from it.
                switch (intIndex)
                {
                    case 1:
                        Small_1.Source = bmi;
                        Small_1.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 2:
                        Small_2.Source = bmi;
                        Small_2.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 3:
                        Small_3.Source = bmi;
                        Small_3.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 4:
                        Small_4.Source = bmi;
                        Small_4.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 5:
                        Small_5.Source = bmi;
                        Small_5.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 6:
                        Small_6.Source = bmi;
                        Small_6.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 7:
                        Small_7.Source = bmi;
                        Small_7.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 8:
                        Small_8.Source = bmi;
                        Small_8.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 9:
                        Small_9.Source = bmi;
                        Small_9.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 10:
                        Small_10.Source = bmi;
                        Small_10.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 11:
                        Small_11.Source = bmi;
                        Small_11.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 12:
                        Small_12.Source = bmi;
                        Small_12.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 13:
                        Small_13.Source = bmi;
                        Small_13.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 14:
                        Small_14.Source = bmi;
                        Small_14.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 15:
                        Small_15.Source = bmi;
                        Small_15.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 16:
                        Small_16.Source = bmi;
                        Small_16.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 17:
                        Small_17.Source = bmi;
                        Small_17.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 18:
                        Small_18.Source = bmi;
                        Small_18.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 19:
                        Small_19.Source = bmi;
                        Small_19.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 20:
                        Small_20.Source = bmi;
                        Small_20.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 21:
                        Small_21.Source = bmi;
                        Small_21.Tag = strRuta;
                        Devolver = true;
                        break;
                    case 22:
                        Small_22.Source = bmi;
                        Small_22.Tag = strRuta;
                        Devolver = true;
                        break;
                }
                bmi = null;
            }
            catch
            {
            }
            finally
            {
                // Runs whether the load succeeded, failed silently in the empty catch, or matched
                // no slot; Devolver is the only record of which happened.
                if (Devolver)
                {
                    Borde.Visibility = Visibility.Visible;
                }
                else
                {
                    Borde.Visibility = Visibility.Hidden;
                }
            }
            return Devolver;
        }

        /// <summary>
        /// Sizes and positions every element from this.Width and this.Height, not the actual
        /// rendered size, so the control needs explicit Width and Height; with the default NaN
        /// every computed size is NaN. IntervaloMostrar 0 to 4 picks which of the five price panels
        /// is visible and sized. Any other value leaves the panel visibilities as they were, and
        /// Precios5 is the one resized.
        /// </summary>
        private void Imagen_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Border Borde_P = Borde_Precio5;
            Grid Precio = Precios5;

            switch (IntervaloMostrar)
            {
                case 0:
                    Borde_P = Borde_Precio1;
                    Precio = Precios1;

                    Precios1.Visibility = Visibility.Visible;
                    Precios2.Visibility = Visibility.Hidden;
                    Precios3.Visibility = Visibility.Hidden;
                    Precios4.Visibility = Visibility.Hidden;
                    Precios5.Visibility = Visibility.Hidden;


                    break;
                case 1:
                    Borde_P = Borde_Precio2;
                    Precio = Precios2;

                    Precios1.Visibility = Visibility.Hidden;
                    Precios2.Visibility = Visibility.Visible;
                    Precios3.Visibility = Visibility.Hidden;
                    Precios4.Visibility = Visibility.Hidden;
                    Precios5.Visibility = Visibility.Hidden;



                    break;
                case 2:
                    Borde_P = Borde_Precio3;
                    Precio = Precios3;

                    Precios1.Visibility = Visibility.Hidden;
                    Precios2.Visibility = Visibility.Hidden;
                    Precios3.Visibility = Visibility.Visible;
                    Precios4.Visibility = Visibility.Hidden;
                    Precios5.Visibility = Visibility.Hidden;


                    break;
                case 3:
                    Borde_P = Borde_Precio4;
                    Precio = Precios4;

                    Precios1.Visibility = Visibility.Hidden;
                    Precios2.Visibility = Visibility.Hidden;
                    Precios3.Visibility = Visibility.Hidden;
                    Precios4.Visibility = Visibility.Visible;
                    Precios5.Visibility = Visibility.Hidden;

                    break;
                case 4:
                    Borde_P = Borde_Precio5;
                    Precio = Precios5;

                    Precios1.Visibility = Visibility.Hidden;
                    Precios2.Visibility = Visibility.Hidden;
                    Precios3.Visibility = Visibility.Hidden;
                    Precios4.Visibility = Visibility.Hidden;
                    Precios5.Visibility = Visibility.Visible;

                    break;
            }

            // Each panel's border copies that panel's visibility, so exactly one border shows when
            // IntervaloMostrar is 0 to 4.
            this.Borde_Precio1.Visibility = Precios1.Visibility;
            this.Borde_Precio2.Visibility = Precios2.Visibility;
            this.Borde_Precio3.Visibility = Precios3.Visibility;
            this.Borde_Precio4.Visibility = Precios4.Visibility;
            this.Borde_Precio5.Visibility = Precios5.Visibility;
            int intLineHeight = 0;



            // Panels 3 to 5 (IntervaloMostrar above 1) get a strip about twice as tall, treated as
            // two text lines. Example with Height 402 and IntervaloMostrar 0: the photo is 400 ×
            // 0.95 = 380 high and the strip 402 × 0.048 − 2 ≈ 17.3. With IntervaloMostrar 2 they
            // are 360 and about 37.4.
            if (_MostrarPrecio)
            {
                Foto.Width = this.Width - 2;

                if (IntervaloMostrar > 1)
                {
                    Foto.Height = (this.Height - 2) * 0.9;
                }
                else
                {
                    Foto.Height = (this.Height - 2) * 0.95;
                }

                this.Borde_Superior.Width = this.Foto.Width;
                this.Borde_Superior.Height = this.Foto.Height;
                Precio.Width = this.Foto.Width;

                if (IntervaloMostrar > 1)
                {
                    Precio.Height = (this.Height * 0.098 - 2);
                }
                else
                {
                    Precio.Height = (this.Height * 0.048 - 2);
                }

                Borde_P.Width = Precio.Width;
                Borde_P.Height = Precio.Height;



                // The top offset is 1% of the height, and the left offset (Width − Foto.Width) / 2
                // is always 1 because Foto.Width is Width − 2.
                this.Borde_Superior.SetValue(Canvas.TopProperty, this.Height * 0.01);
                this.Borde_Superior.SetValue(Canvas.LeftProperty, (this.Width - Foto.Width) / 2);

                this.Foto.SetValue(Canvas.TopProperty, this.Height * 0.01);
                this.Foto.SetValue(Canvas.LeftProperty, (this.Width - Foto.Width) / 2);

                Borde_P.SetValue(Canvas.LeftProperty, (this.Width - Foto.Width) / 2);
                // The strip's bottom edge sits 1% of the height above the control's bottom.
                Borde_P.SetValue(Canvas.TopProperty, this.Height - Precio.Height - (this.Height * 0.01));



                // Both icons sit 35 units above the photo's bottom edge, Agotado 35 units in from
                // the right edge and Marcado 5 units in from the left.
                this.imgAgotado.SetValue(Canvas.TopProperty, this.Height * 0.01 + Foto.Height - 35);
                this.imgAgotado.SetValue(Canvas.LeftProperty, (this.Width - Foto.Width) / 2 + Foto.Width - 35);

                this.imgMarcado.SetValue(Canvas.TopProperty, this.Height * 0.01 + Foto.Height - 35);
                this.imgMarcado.SetValue(Canvas.LeftProperty, (this.Width - Foto.Width) / 2 + 5);

                if (IntervaloMostrar > 1)
                {
                    // Line height from the strip: for IntervaloMostrar 2 with a 37.4 strip,
                    // (int)(18.7) − 2 = 16. For IntervaloMostrar 0 with a 17.3 strip, (int)17.3 −
                    // 2 = 15.
                    intLineHeight = (int)(Borde_P.Height / 2) - 2;
                }
                else
                {
                    intLineHeight = (int)Borde_P.Height - 2;
                }
                // Integer arithmetic truncates: line height 16 gives 336 / 32 = 10 for the price
                // font and 304 / 32 = 9 for the CM font; 15 gives 9 and 8.
                FuentePrecio = intLineHeight * 21 / 32;
                FuenteCM = intLineHeight * 19 / 32;

            }
            else
            {
                // Without prices the photo fills the whole control less 2 units. Only the selected
                // panel and its border are hidden here; for IntervaloMostrar 0 to 4 the switch has
                // already hidden the rest.
                Foto.Width = this.Width - 2;
                Foto.Height = this.Height - 2;
                this.Borde_Superior.Width = this.Foto.Width;
                this.Borde_Superior.Height = this.Foto.Height;
                Precio.Visibility = Visibility.Hidden;
                Borde_P.Visibility = Visibility.Hidden;


                this.Borde_Superior.SetValue(Canvas.TopProperty, this.Height * 0.01);
                this.Borde_Superior.SetValue(Canvas.LeftProperty, (this.Width - Foto.Width) / 2);

                this.Foto.SetValue(Canvas.TopProperty, this.Height * 0.01);
                this.Foto.SetValue(Canvas.LeftProperty, (this.Width - Foto.Width) / 2);


                this.imgAgotado.SetValue(Canvas.TopProperty, this.Height * 0.01 + Foto.Height - 35);
                this.imgAgotado.SetValue(Canvas.LeftProperty, (this.Width - Foto.Width) / 2 + Foto.Width - 35);

                this.imgMarcado.SetValue(Canvas.TopProperty, this.Height * 0.01 + Foto.Height - 35);
                this.imgMarcado.SetValue(Canvas.LeftProperty, (this.Width - Foto.Width) / 2 + 5);
            }

            // Splits the width into 22 equal slots, minus 2 units per slot for spacing, with a
            // 480:640 (4:3) height. Example: Width 442 gives (440 / 22) − 2 = 18 wide and 13.5
            // high.
            double GapWidth = (((this.Width - 2)/22) - 2);
            double GapHeight = GapWidth * 480 / 640;





            // Copies the photo's canvas position, so the thumbnail row starts at the photo's
            // top-left corner and overlays it; this must run after the photo has been positioned
            // above.
            this.Contenedor_Smalls.SetValue(Canvas.TopProperty, this.Foto.GetValue(Canvas.TopProperty));
            this.Contenedor_Smalls.SetValue(Canvas.LeftProperty, this.Foto.GetValue(Canvas.LeftProperty));

          


            Borde_Small_1.Width = GapWidth;
            Borde_Small_1.Height = GapHeight;

            Borde_Small_2.Width = GapWidth;
            Borde_Small_2.Height = GapHeight;

            Borde_Small_3.Width = GapWidth;
            Borde_Small_3.Height = GapHeight;

            Borde_Small_4.Width = GapWidth;
            Borde_Small_4.Height = GapHeight;

            Borde_Small_5.Width = GapWidth;
            Borde_Small_5.Height = GapHeight;

            Borde_Small_6.Width = GapWidth;
            Borde_Small_6.Height = GapHeight;

            Borde_Small_7.Width = GapWidth;
            Borde_Small_7.Height = GapHeight;

            Borde_Small_8.Width = GapWidth;
            Borde_Small_8.Height = GapHeight;

            Borde_Small_9.Width = GapWidth;
            Borde_Small_9.Height = GapHeight;

            Borde_Small_10.Width = GapWidth;
            Borde_Small_10.Height = GapHeight;

            Borde_Small_11.Width = GapWidth;
            Borde_Small_11.Height = GapHeight;

            Borde_Small_12.Width = GapWidth;
            Borde_Small_12.Height = GapHeight;

            Borde_Small_13.Width = GapWidth;
            Borde_Small_13.Height = GapHeight;

            Borde_Small_14.Width = GapWidth;
            Borde_Small_14.Height = GapHeight;

            Borde_Small_15.Width = GapWidth;
            Borde_Small_15.Height = GapHeight;

            Borde_Small_16.Width = GapWidth;
            Borde_Small_16.Height = GapHeight;

            Borde_Small_17.Width = GapWidth;
            Borde_Small_17.Height = GapHeight;

            Borde_Small_18.Width = GapWidth;
            Borde_Small_18.Height = GapHeight;

            Borde_Small_19.Width = GapWidth;
            Borde_Small_19.Height = GapHeight;

            Borde_Small_20.Width = GapWidth;
            Borde_Small_20.Height = GapHeight;

            Borde_Small_21.Width = GapWidth;
            Borde_Small_21.Height = GapHeight;

            Borde_Small_22.Width = GapWidth;
            Borde_Small_22.Height = GapHeight;


        }


        /// <summary>
        /// Handler for a thumbnail Image: builds the larger file's path by replacing every "micro"
        /// with "small" in the Tag set by Establecer_Small, and shows it in Foto. It then
        /// highlights the matching border, found by turning a name such as Small_7 into
        /// Borde_Small_7. Any failure, such as a null Tag, a missing file or a bad image, is
        /// swallowed, and if it happens before the loop the photo and highlights stay unchanged.
        /// </summary>
        private void PreviewImagen(object sender, MouseEventArgs e)
        {
            try
            {
                BitmapImage bmi = new BitmapImage();
                bmi.BeginInit();
                bmi.CacheOption = BitmapCacheOption.OnLoad;
                bmi.UriSource = new Uri(((Image)sender).Tag.ToString().Replace("micro", "small"));
                bmi.EndInit();
                this.Foto.Source = bmi;
                for (int i = 1; i <= 22; i++)
                {
                    ((Border)Contenedor.FindName("Borde_Small_" + i.ToString())).BorderBrush = new SolidColorBrush(Colors.Black);
                }
                ((Border)Contenedor.FindName(((Image)sender).Name.Replace("Small", "Borde_Small"))).BorderBrush = new SolidColorBrush(Colors.Cyan);
            }
            catch
            {
            }
        }
     


        /// <summary>
        /// A DispatcherTimer raises Tick on the UI thread, which is why the tick can set the
        /// dependency properties directly.
        /// </summary>
        DispatcherTimer tmrPrecios = new System.Windows.Threading.DispatcherTimer();
        /// <summary>
        /// Each tick finds the next entry to show starting at _PosicPrecio, shows it, then advances
        /// one place. Example with three entries whose Baja flags are true, false, true,
        /// OmitirAgotados false and position 0: entry 0 is skipped and entry 1 is shown, leaving
        /// position 2. On the next tick entry 2 is skipped, the position wraps to 0, entry 0 is
        /// skipped and entry 1 is shown again.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            bool FoundValue = false;
            int Vistos = 0;
            while (!FoundValue)
            {
                // PosicPrecio starts at -1, and this check only wraps a position equal to
                // Info.Count, so a caller sets PosicPrecio to a valid index before the first tick.
                // Info must be non-empty. If every entry has Baja set and OmitirAgotados is false,
                // no entry is accepted and the tick ends once all of them have been looked at,
                // leaving the strip as it was.
                if (_PosicPrecio == Info.Count)
                {
                    _PosicPrecio = 0;
                }
                if (Info[_PosicPrecio].Baja == true && _OmitirAgotados == false)
                {
                    _PosicPrecio++;
                    Vistos++;
                    if (Vistos == Info.Count) return;
                }
                else
                {
                    FoundValue = true;
                }
            }

            // Precios_Display is '|'-separated: field 0 is the reference and fields 1 to 5 each
            // hold a price, a space, then the CM text. Fields past the sixth are ignored.
            string Precios = Info[_PosicPrecio].Precios_Display;
            string[] Data = Precios.Split('|');
            // All values are cleared first so an entry with fewer fields does not keep prices left
            // from the previous entry.
            Referencia = string.Empty;
            Precio1 = string.Empty;
            Precio2 = string.Empty;
            Precio3 = string.Empty;
            Precio4 = string.Empty;
            Precio5 = string.Empty;

            CM1 = string.Empty;
            CM2 = string.Empty;
            CM3 = string.Empty;
            CM4 = string.Empty;
            CM5 = string.Empty;
            
            for (int i = 0;i < Data.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        Referencia = Data[0];
                        break;
                    case 1:
                        // Each price field needs at least one space: IndexOf returns −1 otherwise
                        // and Substring throws ArgumentOutOfRangeException, which nothing in this
                        // handler catches. Example: "10.00 50x60" gives Precio1 "10.00" and CM1
                        // "50x60".
                        Precio1 = Data[1].Substring(0,Data[1].IndexOf(" "));
                        CM1 = Data[1].Substring(Data[1].IndexOf(" ")+1);
                        break;
                    case 2:
                        Precio2 = Data[2].Substring(0, Data[2].IndexOf(" "));
                        CM2 = Data[2].Substring(Data[2].IndexOf(" ") + 1); 
                        break;
                    case 3:
                        Precio3 = Data[3].Substring(0, Data[3].IndexOf(" "));
                        CM3 = Data[3].Substring(Data[3].IndexOf(" ") + 1); 
                        break;
                    case 4:
                        Precio4 = Data[4].Substring(0, Data[4].IndexOf(" "));
                        CM4 = Data[4].Substring(Data[4].IndexOf(" ") + 1); 
                        break;
                    case 5:
                        Precio5 = Data[5].Substring(0, Data[5].IndexOf(" "));
                        CM5 = Data[5].Substring(Data[5].IndexOf(" ") + 1); 
                        break;
                }
            }

            // This can leave the position equal to Info.Count; the check at the start of the next
            // tick wraps it to 0.
            _PosicPrecio++;
        }



        private void Imagen_MouseEnter(object sender, MouseEventArgs e)
        {
            // DispatcherTimer does not tick at Start, so the first entry appears two seconds after
            // the pointer enters.
            tmrPrecios.Start();
        }

        private void UserControl_MouseLeave(object sender, MouseEventArgs e)
        {
            // The last shown values stay visible and the position is kept, so the next mouse enter
            // continues from the following entry.
            tmrPrecios.Stop();
        }
    }


}
