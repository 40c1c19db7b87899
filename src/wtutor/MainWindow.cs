/*
 * Main window of a wavelet-transform tutor. It loads an image into an ImageData object, runs a
 * forward transform, changes the coefficients according to the current mode, runs the inverse
 * transform, and shows the original, coefficient and result images side by side. Each
 * recomputation follows the order FwdTransform, PrepareStretch, the mode-specific change, then
 * InvTransform, and afterwards reassigns pictureBoxTransformed and pictureBoxModif. Mouse moves
 * over the coefficient image set selectedScale and selectedArea, which Paint and MouseUp then
 * read. The language is read from language.cfg before the controls are built, and a change is
 * written back and takes effect only on restart.
 */
#region Using directives

using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;

#endregion

namespace wtutor
{
	/// <summary>
	/// Description of MainWindow.
	/// </summary>
	public partial class MainWindow : Form
	{
		/// <summary>
		/// Relative path, so it is resolved against the working directory. It is also the fallback
		/// image when a chosen file fails to load.
		/// </summary>
		const string StartupImageDefaultPath = @"images/lena.png";
		/// <summary>
		/// Number of decimals in the coefficient value shown in the status bar, used as the "F4"
		/// format.
		/// </summary>
		const int Precision = 4;
		
		//var used for default values
		const int defaultSuppVal = 5;
		/// <summary>
		/// Starting decomposition depth at load only. The denoise default must stay within the
		/// 1..128 range that textBoxDenoise_TextChanged accepts.
		/// </summary>
		const int defaultLODVal = 2;
		const int defaultDenoiseVal = 10;
		
		//main image data
		ImageData imageData;
		
		//var - selected level and area of wavelet transform for removing
		int selectedScale;
		/// <summary>
		/// Set in MouseMove. Left means x below the approximation size and y at or above it
		/// (vertical status text), Top is the reverse (horizontal), Right is both at or above
		/// (diagonal), and None is the approximation square.
		/// </summary>
		public enum SelectedArea {Top, Left, Right, None}
		/// <summary>
		/// Written together with selectedScale by MouseMove, and read by Paint and MouseUp.
		/// </summary>
		SelectedArea selectedArea;
		
		//Mode - remove, supress, denoise
		public enum Mode {Remove, Suppress, Denoise}
		/// <summary>
		/// Assigned by casting the tab index, so the enum order must match the tab order Remove,
		/// Suppress, Denoise.
		/// </summary>
		Mode mode;
		/// <summary>
		/// Recreated from pictureBoxTransformed whenever a new image loads, and the old one is
		/// disposed first; the drawing in this class uses separate Graphics made from the bitmap.
		/// </summary>
		Graphics graphics;
		
		//var used to save location of controls before changes when user goes into fullscreen
		Point[] layout; 
		
		//mouse states
		bool mouseOver;
		/// <summary>
		/// Set by MouseUp just before it calls MouseMove, so that one pass fills the chosen subband
		/// in red; cleared at the end of every MouseMove and on mouse leave.
		/// </summary>
		bool mouseUp;
		/// <summary>
		/// While false, radioButtonHard_CheckedChanged skips denoising; used when the radio button
		/// is reset from code.
		/// </summary>
		bool buttonChecked;
		
		//gpu state
		bool gpuEnabled;
		
		/// <summary>
		/// Written by the preview button hover handlers.
		/// </summary>
		bool previewShown;
		
		/// <summary>
		/// The language must be set before InitializeComponent; any exception here is swallowed and
		/// Resources keeps whatever language it had.
		/// </summary>
		public MainWindow()
		{
			//set language
			try
			{
				string language = "en";
				
				// A missing file leaves "en"; surrounding whitespace in the file is trimmed.
				if(File.Exists("language.cfg"))
				{
					language = File.ReadAllText("language.cfg").Trim();
				}
				
				// Unrecognised values fall back to English.
				switch(language)
				{
					case "en":
						Resources.Instance.SetLanguage(Language.English);
						break;
					case "cs":
						Resources.Instance.SetLanguage(Language.Czech);
						break;
					case "user":
						Resources.Instance.SetLanguage(Language.UserDefined);
						break;
					default:
						Resources.Instance.SetLanguage(Language.English);
						break;
				}
			}
			catch(Exception)
			{
				
			}
			
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		
		
		
		#region HELPFUNCTIONS
		
		//Helpfunction for loading preview windows
		public void LoadPreview()
		{
			// Re-enabled first, so a success after an earlier failure brings the button back.
			buttonPreview.Enabled = true;
			
			try
			{
				// The filter index is relative to the list that
				// comboBoxFamily_SelectedIndexChanged built for the current family.
				imageData.LoadPreview(comboBoxFamily.SelectedIndex, comboBoxFilter.SelectedIndex);
			
				pictureboxPreviewScale.Image = imageData.imagePreviewScale;
				pictureboxPreviewWave.Image = imageData.imagePreviewWave;
			}
			catch(Exception)
			{
				// On failure the preview boxes keep their previous images and the button is
				// disabled.
				buttonPreview.Enabled = false;
			}
		}
		
		//helpfunction - change wavelet filters and recalculate with defaults
		public void ChangeFilters()
		{
			try
			{
				// If SetFilter throws, the error box is shown and nothing is recalculated. The
				// return inside this try when no image is shown also skips LoadPreview.
				imageData.SetFilter(comboBoxFamily.SelectedIndex, comboBoxFilter.SelectedIndex);
				
				//recalculate with default values
				if(pictureBoxOrig.Image == null) return;
				
				// Suppress and Denoise recompute through their TextChanged handlers. Clearing
				// first forces the event even when the text already holds the default (an
				// unchanged Text raises no event), and the empty text is ignored by the handler.
				if(mode == Mode.Suppress)
				{
					textBoxSupp.Text = "";
					textBoxSupp.Text = defaultSuppVal.ToString() + '%';
				}
				else if(mode == Mode.Denoise)
				{
					// Stops the radio change from denoising with the old value; the text
					// assignment below then triggers the single recomputation.
					buttonChecked = false;
					radioButtonHard.Checked = true;
					buttonChecked = true;
					textBoxDenoise.Text = "";
					textBoxDenoise.Text = defaultDenoiseVal.ToString();			
				}
				else
				{
					// A fresh forward transform discards any subbands removed earlier.
					imageData.FwdTransform();
					imageData.PrepareStretch(false);
					imageData.InvTransform();
				}
				// Reassigned because the handlers above or the transform produce new bitmaps in
				// imageData.
				pictureBoxTransformed.Image = imageData.imageWave;
				pictureBoxModif.Image = imageData.imageModif;
			}
			catch(Exception ex)
			{
				MessageBox.Show(String.Format("{0}\n{1}", Resources.Instance.Get("msgErrorLoadFilters"), ex.Message), Resources.Instance.Get("msgTitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			// Reached after success or after a shown error, but not after the early return.
			LoadPreview();
		}
				
		//helpfunction - draws mask above Transformed image for Suppress mode
		public void DrawMask(bool[,] mask)
		{
			// The mask is indexed as mask[y, x], and the loops cover the original image size.
			int width = imageData.imageOrig.Width;
			int height = imageData.imageOrig.Height;
			// Draws into the bitmap itself, so the red pixels stay part of
			// pictureBoxTransformed.Image until it is replaced.
			Graphics graphics = Graphics.FromImage(pictureBoxTransformed.Image);
			for(int i=0;i<width;i++)
			{
				for(int j=0;j<height;j++)
				{
					if(mask[j,i])
					{
						// One-pixel rectangle per masked coefficient; the Refresh below repaints
						// the box.
						graphics.FillRectangle(Brushes.Red, i, j, 1, 1);
					}
				}
			}			
			graphics.Dispose();
			pictureBoxTransformed.Refresh();
		}
		
		//helpfunction - sets texts and tooltips of the main window from language resources
		void SetResourcesInMainWindow()
		{
			// The user-defined language item takes its display name from the resource file.
			if(Resources.Instance.GetLanguage() == Language.UserDefined) udToolStripMenuItem.Text = Resources.Instance.Get("languageName");
			
			menuFile.Text = Resources.Instance.Get("mnuFile");
			menuOpenImage.Text = Resources.Instance.Get("mnuOpenImage");
			menuSelectImage.Text = Resources.Instance.Get("mnuSelectImage");
			menuExit.Text = Resources.Instance.Get("mnuExit");
			menuEdit.Text = Resources.Instance.Get("mnuEdit");
			// The menu item and the button share one string; the button text is cleared later in
			// MainWindow_Load once its icon loads.
			menuRevert.Text = buttonRevert.Text = Resources.Instance.Get("mnuRevert");
			menuLanguage.Text = Resources.Instance.Get("mnuLanguage");
			menuView.Text = Resources.Instance.Get("mnuView");
			menuFullscreen.Text = Resources.Instance.Get("mnuFullscreen");
			menuHelp.Text = Resources.Instance.Get("mnuHelp");
			menuViewHelp.Text = Resources.Instance.Get("mnuViewHelp");
			menuAbout.Text = Resources.Instance.Get("mnuAbout");
			
			tabRemove.Text = Resources.Instance.Get("tabRemove");
			tabSuppress.Text = Resources.Instance.Get("tabSuppress");
			tabDenoise.Text = Resources.Instance.Get("tabDenoise");
			
			labelOrig.Text = Resources.Instance.Get("lblOriginal");
			labelTransformed.Text = Resources.Instance.Get("lblTransformed");
			labelModif.Text = Resources.Instance.Get("lblModified");
			labelLOD.Text = Resources.Instance.Get("lblLOD");
			labelFamily.Text = Resources.Instance.Get("lblWaveletFamily");
			labelFilter.Text = Resources.Instance.Get("lblWaveletFilter");
			labelSuppVal.Text = Resources.Instance.Get("lblLevelOfSuppression");
			labelDenoiseVal.Text = Resources.Instance.Get("lblLevelOfDenoising");
			radioButtonHard.Text = Resources.Instance.Get("radioHardThres");
			radioButtonSoft.Text = Resources.Instance.Get("radioSoftThres");
			labelRemove.Text = Resources.Instance.Get("lblTabRemove");
			labelSuppress.Text = Resources.Instance.Get("lblTabSuppress");
			labelDenoise.Text = Resources.Instance.Get("lblTabDenoise");
			labelPreviewScale.Text = Resources.Instance.Get("lblScalingFunction");
			labelPreviewWave.Text = Resources.Instance.Get("lblWaveletFunction");
			
			// Tooltips are set again because the designer set them in English.
			toolTip1.SetToolTip(labelOrig, Resources.Instance.Get("ttOriginal"));
			toolTip1.SetToolTip(labelTransformed, Resources.Instance.Get("ttTransformed"));
			toolTip1.SetToolTip(labelModif, Resources.Instance.Get("ttModified"));
			toolTip1.SetToolTip(labelLOD, Resources.Instance.Get("ttLOD"));
			toolTip1.SetToolTip(trackBarLOD, Resources.Instance.Get("ttLOD"));
			toolTip1.SetToolTip(labelFamily, Resources.Instance.Get("ttWaveletFamily"));
			toolTip1.SetToolTip(comboBoxFamily, Resources.Instance.Get("ttWaveletFamily"));
			toolTip1.SetToolTip(labelFilter, Resources.Instance.Get("ttWaveletFilter"));
			toolTip1.SetToolTip(comboBoxFilter, Resources.Instance.Get("ttWaveletFilter"));
			toolTip1.SetToolTip(buttonRevert, Resources.Instance.Get("ttRevert"));
			toolTip1.SetToolTip(labelSuppVal, Resources.Instance.Get("ttLevelOfSuppression"));
			toolTip1.SetToolTip(trackBarSupp, Resources.Instance.Get("ttLevelOfSuppression"));
			toolTip1.SetToolTip(labelDenoiseVal, Resources.Instance.Get("ttLevelOfDenoising"));
			toolTip1.SetToolTip(trackBarDenoise, Resources.Instance.Get("ttLevelOfDenoising"));
			toolTip1.SetToolTip(radioButtonHard, Resources.Instance.Get("ttHardThres"));
			toolTip1.SetToolTip(radioButtonSoft, Resources.Instance.Get("ttSoftThres"));
		}
	
		#endregion
		
		#region EVENT HANDLERS
		
		/// <summary>
		/// The order matters: menu checks, resource texts, icons, the layout snapshot, ImageData,
		/// the GPU check, the first transform, then the preview.
		/// </summary>
		void MainWindow_Load(object sender, EventArgs e)
		{
			//initialize mouse states
			mouseOver = false;
			// True so that user changes of the radio buttons rerun denoising.
			buttonChecked = true;
			previewShown = false;
			
			//set language menu
			if(Resources.Instance.GetLanguage() == Language.Czech)
			{
				csToolStripMenuItem.Checked = true;
				enToolStripMenuItem.Checked = false;
				udToolStripMenuItem.Checked = false;
			}
			else if(Resources.Instance.GetLanguage() == Language.UserDefined)
			{
				csToolStripMenuItem.Checked = false;
				enToolStripMenuItem.Checked = false;
				udToolStripMenuItem.Checked = true;
			}
			else
			{
				csToolStripMenuItem.Checked = false;
				enToolStripMenuItem.Checked = true;
				udToolStripMenuItem.Checked = false;
			}
			
			//load language xml file, update resources
			try
			{
				// On failure the message is shown, startup continues, and the designer texts
				// remain.
				Resources.Instance.InitializeResources();
				this.SetResourcesInMainWindow();
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			
			//load basic UI
			try
			{
				// Each caption is cleared only after its icon loads, so a failure keeps the
				// remaining captions, and the catch widens those buttons to fit the text.
				pictureBoxArrow1.Image = pictureBoxArrow2.Image = new Bitmap(@"resources/arrow.gif");
				buttonRevert.Image = new Bitmap(@"resources/reset_icon.gif");
				buttonRevert.Text = "";
				buttonPreview.Image = new Bitmap(@"resources/eye.gif");
				buttonPreview.Text = "";
				this.Icon = new Icon(@"resources/app_icon.ico");
			}
			catch(Exception)
			{
				// The revert button is widened by 60 and moved 40 to the left so it stays inside
				// the tab page.
				buttonRevert.Size = new Size(buttonRevert.Width+60, buttonRevert.Height);
				buttonRevert.Location = new Point(buttonRevert.Location.X-40, buttonRevert.Location.Y);
				buttonPreview.Size = new Size(buttonPreview.Width+50, buttonPreview.Height);
			}
			
			//initialize fullscreen layout
			layout = new Point[] {pictureBoxOrig.Location, pictureBoxTransformed.Location, pictureBoxModif.Location, pictureBoxArrow1.Location, pictureBoxArrow2.Location, labelOrig.Location, labelTransformed.Location, labelModif.Location, 
				labelLOD.Location, textBoxLOD.Location, trackBarLOD.Location, labelFamily.Location, labelFilter.Location, comboBoxFamily.Location, comboBoxFilter.Location, buttonRevert.Location, labelSuppVal.Location, 
				textBoxSupp.Location, trackBarSupp.Location, radioButtonHard.Location, radioButtonSoft.Location, labelDenoiseVal.Location, textBoxDenoise.Location, trackBarDenoise.Location, labelCuda.Location, buttonPreview.Location, panelPreview.Location};
			
			// initialize basic data
			try
			{
				// Without the default image the application exits; the return skips the rest of
				// the handler.
				imageData = new ImageData(StartupImageDefaultPath);
				// Kept false until the GPU check below decides.
				imageData.gpuEnabled = false;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
				Application.Exit();
				return;
			}

			// check whether gpu is available
			bool cuda = false;
			try
			{
				// InitGPU runs only when CUDA is reported; the string it returns becomes the
				// tooltip of the CUDA label.
				cuda = imageData.IsCudaAvailable();
				if(cuda)
				{
					
					String presentation = imageData.InitGPU();
					labelCuda.Text = Resources.Instance.Get("lblCuda");
					toolTip1.SetToolTip(labelCuda, presentation);
				}
			}
			catch(Exception)
			{
				// The error is shown only when CUDA was reported but setup threw; in every failing
				// case processing stays off the GPU.
				if(cuda) MessageBox.Show(Resources.Instance.Get("msgErrorCudaInit"), Resources.Instance.Get("msgTitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				cuda = false;
			}
			imageData.gpuEnabled = cuda;
			
			try
			{
				//load first image
				int lod = imageData.ChangeScale(defaultLODVal);
				// The returned value becomes the slider maximum. Zero is treated as a rejected
				// level, and level 1 is requested instead.
				trackBarLOD.Maximum = lod;
				if(lod == 0) imageData.ChangeScale(1);
				
				//set initial mode like I want.
				mode = Mode.Remove;
				// This fires comboBoxFamily_SelectedIndexChanged, which fills the filter list and
				// calls ChangeFilters. pictureBoxOrig has no image yet, so ChangeFilters returns
				// right after SetFilter.
				comboBoxFamily.SelectedIndex = 0;
				
				//calculate and show images
				pictureBoxOrig.Image = imageData.imageOrig;
				
				// Graphics for the transformed box, kept in the field and replaced on each new
				// image.
				graphics = this.pictureBoxTransformed.CreateGraphics();
				
				imageData.FwdTransform();
				
				// Only the stretched pass runs at startup, so both displayed images come from it.
				imageData.PrepareStretch(true); //true - with stretch, for more pretty image
				
				imageData.InvTransform();
				
				pictureBoxTransformed.Image = imageData.imageWave;
				pictureBoxModif.Image = imageData.imageModif;
			}
			catch (Exception ex)
			{
				MessageBox.Show(String.Format("{0}\n{1}", Resources.Instance.Get("msgErrorAppInit"), ex.Message), Resources.Instance.Get("msgTitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				Application.Exit();
			}
			// Runs after a filter has been chosen by the family selection above.
			LoadPreview();
		}
		
		void MainWindow_Shown(object sender, EventArgs e)
		{

		}
		
		/// <summary>
		/// Parses the level, asks ImageData to use it, and recomputes for the current mode; any bad
		/// input only returns focus to the box.
		/// </summary>
		void textBoxLOD_TextChanged(object sender, EventArgs e)
		{
			int lod = 0;
			if(Int32.TryParse(textBoxLOD.Text, out lod))
			{
				//update levels of decomposition in Image data
				int maxLOD = imageData.ChangeScale(lod);
				// Zero means ChangeScale rejected the level, so the slider and images stay as they
				// were.
				if(maxLOD == 0)
				{
					textBoxLOD.Focus();
				}
				else
				{
					// Setting Value from code raises no Scroll, so there is no loop back into this
					// text box.
					trackBarLOD.Value = lod;
					
					//update modification, display new data
					if(mode == Mode.Suppress)
					{
						// Same clear-then-set trick as in ChangeFilters, to force the Suppress
						// recomputation.
						textBoxSupp.Text = "";
						textBoxSupp.Text = defaultSuppVal.ToString() + '%';
					}
					else if(mode == Mode.Denoise)
					{
						buttonChecked = false;
						radioButtonHard.Checked = true;
						buttonChecked = true;
						textBoxDenoise.Text = "";
						textBoxDenoise.Text = defaultDenoiseVal.ToString();			
					}
					else
					{
						imageData.FwdTransform();
						
						imageData.PrepareStretch(false);
						
						imageData.InvTransform();
					}
					
					pictureBoxTransformed.Image = imageData.imageWave;
					pictureBoxModif.Image = imageData.imageModif;
				}
			}
			else
			{
				textBoxLOD.Focus();
			}
		}
		
		/// <summary>
		/// The slider only writes the text; textBoxLOD_TextChanged does the work.
		/// </summary>
		void trackBarLOD_Scroll(object sender, EventArgs e)
		{
			textBoxLOD.Text = trackBarLOD.Value.ToString();
		}
		
		/// <summary>
		/// Maps the mouse to image pixels and walks the levels from the finest outward. Example
		/// with a 512-wide image and level 2: at level 1 the approximation is 256, so x or y ≥ 256
		/// gives scale 1; otherwise at level 2 it is 128, so x or y ≥ 128 gives scale 2; otherwise
		/// the point lies in the approximation.
		/// </summary>
		void pictureBoxTransformed_MouseMove(object sender, MouseEventArgs e)
		{
			int maxLevel = trackBarLOD.Value;
			selectedScale = 0;
			string statusText = "";
			int coordX = 0;
			int coordY = 0;
			int signalLength = 0;
			
			int imageWidth = imageData.imageOrig.Width;
			int imageHeight = imageData.imageOrig.Height;
			
			// Scales by pictureBoxOrig's size, which matches the other boxes (300 in the designer,
			// all set to one size in fullscreen). Example: e.X 150 of 300 on a 512 image gives
			// 256. X is truncated and Y is rounded.
			int selectedX = (int)(((double)e.X/pictureBoxOrig.ClientSize.Width)*imageWidth);
			int selectedY = (int)Math.Round(((double)e.Y/pictureBoxOrig.ClientSize.Height)*imageHeight);

			// Outside Remove mode a click must not paint a subband red.
			if(mode != Mode.Remove) mouseUp = false; //resets the selected area after MouseUp
			
			// Draws into the bitmap, so red fills stay until the image is replaced.
			Graphics graphics = Graphics.FromImage(pictureBoxTransformed.Image);
			for(int i=1;i<=maxLevel;i++)
			{
				//for level 1, approximation size is halved, etc.
				int currLevelSize = (int)Math.Pow(2,i);
				// Uses only the width for both axes, so the subband grid assumes a square image.
				int currentAprox = imageWidth/currLevelSize;
				
				if(selectedX>=currentAprox || selectedY>=currentAprox)
				{
					// signalLength equals currentAprox here and is subtracted to give coordinates
					// inside the subband.
					selectedScale = i;
					
					//signal length in statusbar
					signalLength = (int)(imageWidth / Math.Pow(2,selectedScale));
					
					if(selectedX<currentAprox && selectedY>=currentAprox)
					{
						selectedArea = SelectedArea.Left;
						coordX = selectedX;
						coordY = selectedY-signalLength;
						statusText = Resources.Instance.Get("lblStatusVertical");
						// Filled only on the pass called from MouseUp, marking the subband that
						// MouseUp is about to remove.
						if(mouseUp) graphics.FillRectangle(Brushes.Red, 0, currentAprox, currentAprox, currentAprox);
					}
					else if(selectedX>=currentAprox && selectedY<currentAprox)
					{
						selectedArea = SelectedArea.Top;
						coordX = selectedX-signalLength;
						coordY = selectedY;
						statusText = Resources.Instance.Get("lblStatusHorizontal");
						if(mouseUp) graphics.FillRectangle(Brushes.Red, currentAprox, 0, currentAprox, currentAprox);
					}
					else if(selectedX>=currentAprox && selectedY>=currentAprox)
					{
						selectedArea = SelectedArea.Right;
						coordX = selectedX-signalLength;
						coordY = selectedY-signalLength;
						statusText = Resources.Instance.Get("lblStatusDiagonal");
						if(mouseUp) graphics.FillRectangle(Brushes.Red, currentAprox, currentAprox, currentAprox, currentAprox);
					}
					break;
				}
				
				// Reached only when no level matched, so the point lies in the coarsest
				// approximation.
				if(i==maxLevel)
				{
					selectedArea = SelectedArea.None;
					coordX = selectedX;
					coordY = selectedY;
					statusText = Resources.Instance.Get("lblStatusApprox");
					selectedScale = maxLevel;
					if(mouseUp) graphics.FillRectangle(Brushes.Red, 0, 0, currentAprox, currentAprox);
				}
			}
			graphics.Dispose();
			
			// Example: width 512 gives 9, so the status shows 9 - selectedScale, e.g. 7 for scale
			// 2.
			int maxLen = (int)(Math.Log(imageWidth, 2));
			statusLabel1.Text = statusText + ' ' + (maxLen-selectedScale).ToString();
			// GetPixelData takes whole-image coordinates, not subband ones; the invariant culture
			// always prints a dot as the decimal separator.
			statusLabel2.Text = "WT(" + coordX.ToString() + ", " + coordY.ToString() + ") = " +  imageData.GetPixelData(selectedX, selectedY).ToString("F"+Precision, CultureInfo.InvariantCulture);

			pictureBoxTransformed.Refresh();
			// Cleared so that only the pass called by MouseUp fills the subband.
			mouseUp = false;
		}
		
		void pictureBoxTransformed_MouseUp(object sender, MouseEventArgs e)
		{
			// Reuses MouseMove to recompute the selection and paint it with mouseUp set.
			mouseUp = true;
			pictureBoxTransformed_MouseMove(sender, e);
			
			// No FwdTransform runs before RemoveWave, so removals add up until a revert or another
			// recomputation.
			if(selectedScale != 0 && mode == Mode.Remove)
			{
				imageData.RemoveWave(selectedScale, selectedArea); //remove wavelet coefficients
				imageData.InvTransform();
			
				pictureBoxModif.Image = imageData.imageModif;
			}
			
		}
		
		/// <summary>
		/// Refresh runs Paint with mouseOver set, which draws the outline.
		/// </summary>
		void pictureBoxTransformed_MouseEnter(object sender, EventArgs e)
		{
			mouseOver = true;
			pictureBoxTransformed.Refresh();
			statusLabel1.Visible = true;
			statusLabel2.Visible = true;
		}
		
		void pictureBoxTransformed_MouseLeave(object sender, EventArgs e)
		{
			// Clearing the flags and refreshing erases the outline.
			mouseOver = false;
			mouseUp = false;
			pictureBoxTransformed.Refresh();
			statusLabel1.Visible = false;
			statusLabel2.Visible = false;
		}
		
		//marks selected level and area of wavelet transform
		void pictureBoxTransformed_Paint(object sender, PaintEventArgs e)
		{
			// The outline size comes from the control width, not the image. Example: a 300-wide
			// box at scale 2 gives a 75-pixel square. It is red in Remove mode and black
			// otherwise.
			if(mouseOver)
			{
				Pen pen = mode==Mode.Remove ? Pens.Red : Pens.Black;
				
				int signalLength = (int)(pictureBoxTransformed.ClientSize.Width/Math.Pow(2,selectedScale));
				if(selectedArea == SelectedArea.Left)
				{
					e.Graphics.DrawRectangle(pen, 		0, signalLength, signalLength, signalLength);
				}
				else if(selectedArea == SelectedArea.Top)
				{
					e.Graphics.DrawRectangle(pen, 		signalLength, 0, signalLength, signalLength);
				}
				else if(selectedArea == SelectedArea.Right)
				{
					e.Graphics.DrawRectangle(pen, 		signalLength, signalLength, signalLength, signalLength);
				}
				else
				{
					e.Graphics.DrawRectangle(pen, 		0, 0, signalLength, signalLength);
				}
				
			}
		}
		
		/// <summary>
		/// Suppress and Denoise reset through their text boxes, and TextChanged fires only if the
		/// text differs from the default. Remove recomputes directly, which brings back the removed
		/// subbands.
		/// </summary>
		void buttonRevert_Click(object sender, EventArgs e)
		{
			if(mode == Mode.Suppress)
			{				
				textBoxSupp.Text = defaultSuppVal.ToString() + '%';
			}
			else if(mode == Mode.Denoise)
			{			

				radioButtonHard.Checked = true;
				textBoxDenoise.Text = defaultDenoiseVal.ToString();
			}
			else
			{
				imageData.FwdTransform();
				imageData.PrepareStretch(false);
				imageData.InvTransform();
			}	

			pictureBoxTransformed.Image = imageData.imageWave;
			pictureBoxModif.Image = imageData.imageModif;
		}
		
		//opens image from file
		void menuOpenImage_Click(object sender, EventArgs e)
		{
			// Two filter entries with localized labels: image extensions and all files.
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = String.Format("{0} (*.BMP;*.JPG;*.JPEG;*.GIF;*.PNG;*.TIFF;*.TIF)|*.BMP;*.JPG;*.JPEG;*.GIF;*.PNG;*.TIFF;*.TIF"+
                        "|{1} (*.*)|*.*", Resources.Instance.Get("openDialogImages"), Resources.Instance.Get("openDialogAll"));
            
			openFileDialog.FilterIndex = 1;
			
			if(openFileDialog.ShowDialog() == DialogResult.OK)
			{
				int lod;
	            
				try
				{
					//load image from path
					imageData.LoadImage(openFileDialog.FileName);
					// The user is told before CropImage changes the image.
					if(imageData.IsWrongSize())
					{
						MessageBox.Show(Resources.Instance.Get("msgWarningResizeImage"), Resources.Instance.Get("msgTitleWarning"), MessageBoxButtons.OK,MessageBoxIcon.Information);
						imageData.CropImage();
					}
					
					//update levels of decomposition in Image data
					lod = imageData.ChangeScale(trackBarLOD.Value);
					// Keeps the current slider level if ImageData accepts it, and otherwise falls
					// back to 1; the slider maximum follows the returned value.
					if(lod == 0)
					{
						lod = imageData.ChangeScale(1);
					}
					trackBarLOD.Maximum = lod;
					
					pictureBoxOrig.Image = imageData.imageOrig;
					
					// The previous Graphics is disposed before a new one is made.
					if(graphics != null) graphics.Dispose();
					graphics = this.pictureBoxTransformed.CreateGraphics();
					
					imageData.FwdTransform();
					
					// The stretched pass feeds imageModif, which is assigned before the
					// unstretched pass rebuilds imageWave for display. The mode's own change is
					// not applied here.
					imageData.PrepareStretch(true); //true - with stretch, for more pretty image, modif image removed
					
					imageData.InvTransform();
					
					pictureBoxModif.Image = imageData.imageModif;
					
					imageData.PrepareStretch(false); // no stretch, scale correctly between 0 and 255
					
					pictureBoxTransformed.Image = imageData.imageWave;
				}
				catch(Exception)
				{
					// Reloads the default image and repeats the same steps; an exception here is
					// not caught by this handler.
					imageData.LoadImage(StartupImageDefaultPath); //load default image if incorrect path
					
					//update levels of decomposition in Image data
					lod = imageData.ChangeScale(trackBarLOD.Value);
					if(lod == 0)
					{
						lod = imageData.ChangeScale(1);
					}
					trackBarLOD.Maximum = lod;
					
					pictureBoxOrig.Image = imageData.imageOrig;
					
					if(graphics != null) graphics.Dispose();
					graphics = this.pictureBoxTransformed.CreateGraphics();
					
					imageData.FwdTransform();
					
					imageData.PrepareStretch(true); //true - with stretch, for more pretty image, modif image removed
					
					imageData.InvTransform();
					
					pictureBoxModif.Image = imageData.imageModif;
					
					imageData.PrepareStretch(false); // no stretch, scale correctly between 0 and 255
					
					pictureBoxTransformed.Image = imageData.imageWave;
					
					MessageBox.Show(Resources.Instance.Get("msgErrorOpeningImage"), Resources.Instance.Get("msgTitleError"), MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
			else
			{
				// On cancel the application exits only if no original image exists.
				if(imageData.imageOrig == null)
				{
					Application.Exit();
				}
			}
			openFileDialog.Dispose();
		}

		void menuExit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}
		
		void menuRevert_Click(object sender, EventArgs e)
		{
			 // The menu item shares the button's logic.
			 buttonRevert_Click(sender, e);
		}
		
		void menuViewHelp_Click(object sender, EventArgs e)
		{			
			// Modal dialog, disposed by the using block.
			using(HelpDialog dialog = new HelpDialog()) dialog.ShowDialog();
		}
		
		void menuAbout_Click(object sender, EventArgs e)
		{
			using(AboutDialog dialog = new AboutDialog()) dialog.ShowDialog();
		}
		
		//change filters when wavelet family is changed, then call helpfunction ChangeFilters
		void comboBoxFamily_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The index follows the designer item order of comboBoxFamily. Each case fills the
			// filter list and picks a default: Daubechies and both biorthogonal lists start at
			// index 1, and the others at 0.
			int family = comboBoxFamily.SelectedIndex;
			
			comboBoxFilter.Items.Clear();
			
			switch (family)
			{
				case 0:
					comboBoxFilter.Items.Add(Resources.Instance.Get("comboFilterHaar"));
					comboBoxFilter.SelectedIndex = 0;
					break;
				case 1:
					// Orders 1..20, so the index equals the order minus 1, and index 1 is order 2.
					for(int i=1;i<=20;i++) comboBoxFilter.Items.Add(String.Format("{0} {1}", Resources.Instance.Get("comboFilterDaubeches"), i.ToString()));
					comboBoxFilter.SelectedIndex = 1;
					break;
				case 2:
					// Starts at 2, so index 0 is order 2.
					for(int i=2;i<=20;i++) comboBoxFilter.Items.Add(String.Format("{0} {1}", Resources.Instance.Get("comboFilterSymlets"), i.ToString()));
					comboBoxFilter.SelectedIndex = 0;
					break;
				case 3:
					for(int i=1;i<=5;i++) comboBoxFilter.Items.Add(String.Format("{0} {1}", Resources.Instance.Get("comboFilterCoiflets"), i.ToString()));
					comboBoxFilter.SelectedIndex = 0;
					break;
				case 4:
					string s = Resources.Instance.Get("comboFilterBiorthogonal");
					comboBoxFilter.Items.AddRange(new object[] { s + " 1.1",
                            s + " 1.3",
                            s + " 1.5",
                            s + " 2.2",
                            s + " 2.4",
                            s + " 2.6",
                            s + " 2.8",
                            s + " 3.1",
                            s + " 3.3",
                            s + " 3.5",
                            s + " 3.7",
                            s + " 3.9",
                            s + " 4.4",
                            s + " 5.5",
                            s + " 6.8"});
					comboBoxFilter.SelectedIndex = 1;
					break;
				case 5:
					s = Resources.Instance.Get("comboFilterReverseBiorthogonal");
					comboBoxFilter.Items.AddRange(new object[] { s + " 1.1",
                            s + " 1.3",
                            s + " 1.5",
                            s + " 2.2",
                            s + " 2.4",
                            s + " 2.6",
                            s + " 2.8",
                            s + " 3.1",
                            s + " 3.3",
                            s + " 3.5",
                            s + " 3.7",
                            s + " 3.9",
                            s + " 4.4",
                            s + " 5.5",
                            s + " 6.8"});
					comboBoxFilter.SelectedIndex = 1;
					break;
				case 6:
					comboBoxFilter.Items.Add(Resources.Instance.Get("comboFilterMeyer"));
					comboBoxFilter.SelectedIndex = 0;
					break;
				default:
					break;
			}
			
			// Called once here, because setting SelectedIndex from code does not raise
			// SelectionChangeCommitted.
			this.ChangeFilters();
		}
		
		/// <summary>
		/// Raised only by user selection, so the family handler's own selection does not trigger a
		/// second ChangeFilters.
		/// </summary>
		void comboBoxFilter_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.ChangeFilters();
		}
		
		//change mode when selected tab is changed
		void tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Tab index cast directly to Mode.
			mode = (Mode) tabControl.SelectedIndex;
			// All false by default; only Suppress fills it, and only Suppress draws it.
			bool[,] mask = new bool[imageData.imageWave.Width, imageData.imageWave.Height]; //mask above trnsformed image for masked areas
			imageData.FwdTransform();
			imageData.PrepareStretch(false);
			
			//prepare default state
			switch(mode)
			{
				// Resets the other tabs. Their TextChanged handlers return early because the tab
				// index no longer matches, and the radio change reaches the denoise handler, which
				// also returns.
				case Mode.Remove:
					trackBarSupp.Value = defaultSuppVal;
					textBoxSupp.Text = defaultSuppVal.ToString() + '%';
					trackBarDenoise.Value = defaultDenoiseVal;
					textBoxDenoise.Text = defaultDenoiseVal.ToString();
					radioButtonHard.Checked = true;
				break;
				
				case Mode.Suppress:
					trackBarDenoise.Value = defaultDenoiseVal;
					radioButtonHard.Checked = true;
					textBoxDenoise.Text = defaultDenoiseVal.ToString();
					// Uses the Suppress slider value as it was left, while the Denoise controls
					// are reset.
					mask = imageData.SuppressWave(trackBarSupp.Value);
				break;
				
				case Mode.Denoise:
					trackBarSupp.Value = defaultSuppVal;
					textBoxSupp.Text = defaultSuppVal.ToString() + '%';
					// Uses the slider level and the hard/soft choice.
					imageData.DenoiseWave(trackBarDenoise.Value, radioButtonHard.Checked);
				break;
				
				default:
				break;
			}
			
			imageData.InvTransform();
			
			pictureBoxTransformed.Image = imageData.imageWave;
			pictureBoxModif.Image = imageData.imageModif;
			
			if(mode == Mode.Suppress)
			{
				// Drawn after the new imageWave is assigned, onto that bitmap.
				DrawMask(mask);
			}
		}
		
		//parameters for Suppress mode
		void trackBarSupp_Scroll(object sender, EventArgs e)
		{
			// Appends '%'; textBoxSupp_TextChanged accepts it with or without the sign.
			textBoxSupp.Text = trackBarSupp.Value.ToString() + '%';
		}
		
		void textBoxSupp_TextChanged(object sender, EventArgs e)
		{
			// Changes made while another tab is active are ignored.
			if(tabControl.SelectedIndex != (int) Mode.Suppress) return;
			int suppression;
			string text = textBoxSupp.Text;
			// Empty text comes from the clear-then-set resets and is ignored.
			if(text == "") return;
			
			// The second parse drops the last character, e.g. "37%" gives 37. A lone non-digit
			// leaves an empty string, which fails, and focus returns.
			if(Int32.TryParse(text, out suppression) || Int32.TryParse(text.Remove(text.Length-1), out suppression))
			{
				// 0..100 matches the slider range.
				if(suppression < 0 || suppression > 100)
				{
					textBoxSupp.Focus();
					return;
				}
				trackBarSupp.Value = suppression;
				imageData.FwdTransform();
				imageData.PrepareStretch(false);
				bool[,] mask = imageData.SuppressWave(suppression);
				imageData.InvTransform();
				
				pictureBoxTransformed.Image = imageData.imageWave;
				
				// Drawn after imageWave is assigned, so the red mask sits on the new bitmap.
				DrawMask(mask);
				
				pictureBoxModif.Image = imageData.imageModif;
			}
			else
			{
				textBoxSupp.Focus();
			}
		}
		
		//parameters for Denoise mode
		void textBoxDenoise_TextChanged(object sender, EventArgs e)
		{
			// Runs only while the Denoise tab is active.
			if(tabControl.SelectedIndex != (int) Mode.Denoise) return;
			int denoising;
			string text = textBoxDenoise.Text;
			if(text == "") return;
			
			if(Int32.TryParse(text, out denoising))
			{
				// 1..128 matches the slider range.
				if(denoising < 1 || denoising > 128)
				{
					textBoxDenoise.Focus();
					return;
				}
				trackBarDenoise.Value = denoising;
				imageData.FwdTransform();
				imageData.PrepareStretch(false);
				imageData.DenoiseWave(denoising, radioButtonHard.Checked);
				imageData.InvTransform();
				pictureBoxTransformed.Image = imageData.imageWave;
				pictureBoxModif.Image = imageData.imageModif;
			}
			else
			{
				textBoxDenoise.Focus();
			}
		}
		
		void trackBarDenoise_Scroll(object sender, EventArgs e)
		{
			textBoxDenoise.Text = trackBarDenoise.Value.ToString();
		}
		
		void radioButtonHard_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged fires on the hard button both when it is checked and unchecked, so
			// choosing soft also reruns denoising.
			if(buttonChecked) textBoxDenoise_TextChanged(sender, e);
		}
		
		//go into fullscreen and vice versa
		void menuFullscreen_Click(object sender, EventArgs e)
		{
			// Sizes and positions are computed from the primary screen bounds.
			if(!menuFullscreen.Checked)
			{
				//go into fullscreen
				this.FormBorderStyle = FormBorderStyle.None;
				this.WindowState = FormWindowState.Maximized;
				menuFullscreen.Checked = true;
				
				
				int screenWidth = Screen.PrimaryScreen.Bounds.Width;
				int screenHeight = Screen.PrimaryScreen.Bounds.Height;
				
				tabControl.Width = screenWidth-20;
				tabControl.Height = screenHeight-150;
				
				// Example at 1920 wide: (1920-280)/3 = 546-pixel squares.
				int bounding = (screenWidth-280)/3;
				pictureBoxOrig.Width = pictureBoxOrig.Height = pictureBoxTransformed.Width = pictureBoxTransformed.Height = pictureBoxModif.Width = pictureBoxModif.Height = bounding;
				pictureBoxOrig.Location = new Point(40, screenHeight/2-bounding/2);
				pictureBoxTransformed.Location = new Point(screenWidth/2-bounding/2,  screenHeight/2-bounding/2);
				pictureBoxModif.Location = new Point(screenWidth-40-bounding, screenHeight/2-bounding/2);
				
				// Gap between two boxes. At 1920 wide the transformed box X is 960-273 = 687, so
				// the gap is 687-40-546 = 101 and the arrow centres in it.
				int arrowDifference = pictureBoxTransformed.Location.X-pictureBoxOrig.Location.X-bounding;
				pictureBoxArrow1.Location = new Point(pictureBoxOrig.Location.X+bounding+arrowDifference/2-pictureBoxArrow1.Width/2, pictureBoxOrig.Location.Y+bounding/2);
				pictureBoxArrow2.Location = new Point(pictureBoxTransformed.Location.X+bounding+arrowDifference/2-pictureBoxArrow1.Width/2, pictureBoxOrig.Location.Y+bounding/2);
				
				labelOrig.Location = new Point(pictureBoxOrig.Location.X+pictureBoxOrig.Width/2-labelOrig.Width/2, pictureBoxOrig.Location.Y-25);
				labelTransformed.Location = new Point(pictureBoxTransformed.Location.X+pictureBoxTransformed.Width/2-labelTransformed.Width/2, pictureBoxTransformed.Location.Y-25);
				labelModif.Location = new Point(pictureBoxModif.Location.X+pictureBoxModif.Width/2-labelModif.Width/2, pictureBoxModif.Location.Y-25);
				
				buttonRevert.Location = new Point(screenWidth-buttonRevert.Width-40, tabControl.Location.Y+40);
				
				// Suppress controls are placed from labelSuppress's right edge and labelDenoise's
				// top.
				trackBarSupp.Location = new Point(labelSuppress.Location.X+labelSuppress.Width+100, labelDenoise.Location.Y+30);
				labelSuppVal.Location = new Point(trackBarSupp.Location.X+10, trackBarSupp.Location.Y-30);
				textBoxSupp.Location = new Point(trackBarSupp.Location.X+10+labelSuppVal.Width+20, trackBarSupp.Location.Y-30);
				
				radioButtonHard.Location = new Point(labelDenoise.Location.X+labelDenoise.Width+100, labelDenoise.Location.Y);
				radioButtonSoft.Location = new Point(labelDenoise.Location.X+labelDenoise.Width+100, labelDenoise.Location.Y+radioButtonHard.Height+10);
				trackBarDenoise.Location = new Point(radioButtonHard.Location.X+radioButtonHard.Width+50, labelDenoise.Location.Y+30);
				labelDenoiseVal.Location = new Point(trackBarDenoise.Location.X+10, trackBarDenoise.Location.Y-30);
				textBoxDenoise.Location = new Point(trackBarDenoise.Location.X+10+labelDenoiseVal.Width+20, trackBarDenoise.Location.Y-30);
				
				trackBarLOD.Location = new Point(screenWidth/2-trackBarLOD.Width-100, screenHeight-statusStrip.Height-50);
				labelLOD.Location = new Point(trackBarLOD.Location.X+30, trackBarLOD.Location.Y-30);
				textBoxLOD.Location = new Point(trackBarLOD.Location.X+30+labelLOD.Width+20, trackBarLOD.Location.Y-30);
				comboBoxFamily.Location = new Point(screenWidth/2+180, screenHeight-statusStrip.Height-50);
				comboBoxFilter.Location = new Point(comboBoxFamily.Location.X+comboBoxFamily.Width+10, comboBoxFamily.Location.Y);
				labelFamily.Location = new Point(comboBoxFamily.Location.X+comboBoxFamily.Width/2-labelFamily.Width/2, comboBoxFamily.Location.Y-labelFamily.Height-10);
				labelFilter.Location = new Point(comboBoxFilter.Location.X+comboBoxFilter.Width/2-labelFilter.Width/2, comboBoxFilter.Location.Y-labelFilter.Height-10);
				
				labelCuda.Location = new Point(statusStrip.Location.X+statusStrip.Width-100, statusStrip.Location.Y+5);
				
				buttonPreview.Location = new Point(comboBoxFilter.Location.X+comboBoxFilter.Width+10, comboBoxFilter.Location.Y-2);
				// Anchored to the form's width and placed above the family combo box.
				panelPreview.Location = new Point(this.Width-panelPreview.Width-10, comboBoxFamily.Location.Y-panelPreview.Height-5);
			}
			else
			{
				//go back to default settings
				this.FormBorderStyle = FormBorderStyle.FixedSingle;
				this.WindowState = FormWindowState.Normal;
				menuFullscreen.Checked = false;
				
				// Sizes return to the designer values; each location index must match the order
				// captured into layout in MainWindow_Load.
				tabControl.Width = 1159;
				tabControl.Height = 455;
				pictureBoxOrig.Width = pictureBoxTransformed.Width = pictureBoxModif.Width = pictureBoxTransformed.Height = pictureBoxModif.Height = pictureBoxOrig.Height = 300;
				
				pictureBoxOrig.Location = layout[0];
				pictureBoxTransformed.Location = layout[1];
				pictureBoxModif.Location = layout[2];
				pictureBoxArrow1.Location = layout[3];
				pictureBoxArrow2.Location = layout[4];
				
				labelOrig.Location = layout[5];
				labelTransformed.Location = layout[6];
				labelModif.Location = layout[7];
				
				labelLOD.Location = layout[8];
				textBoxLOD.Location = layout[9];
				trackBarLOD.Location = layout[10];
				labelFamily.Location = layout[11];
				labelFilter.Location = layout[12];
				comboBoxFamily.Location = layout[13];
				comboBoxFilter.Location = layout[14];
				
				buttonRevert.Location = layout[15];
				
				labelSuppVal.Location = layout[16];
				textBoxSupp.Location = layout[17];
				trackBarSupp.Location = layout[18];
				radioButtonHard.Location = layout[19];
				radioButtonSoft.Location = layout[20];			
				labelDenoiseVal.Location = layout[21];
				textBoxDenoise.Location = layout[22];
				trackBarDenoise.Location = layout[23];
				
				labelCuda.Location = layout[24];
				
				buttonPreview.Location = layout[25];
				panelPreview.Location = layout[26];
			}
		}
		
		//exit fullscreen mode
		void MainWindow_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape only leaves fullscreen; KeyPreview lets the form see the key first.
			if(e.KeyCode == Keys.Escape && menuFullscreen.Checked)
			{
				this.menuFullscreen_Click(sender, e);
			}
		}
		
		//change language option
		void enToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// A click on the current language does nothing. Check marks are set only in
			// MainWindow_Load, so they change after a restart.
			if(enToolStripMenuItem.Checked)
			{
				
			}
			else
			{
				//write to file
				try
				{
					File.WriteAllText("language.cfg", "en");
					
					DialogResult res = MessageBox.Show(Resources.Instance.Get("msgChangeLanguage"), Resources.Instance.Get("msgTitleWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if(res == DialogResult.Yes)
					{
						// The restart runs the constructor again, which reads the new file.
						Application.Restart();
					}
				}
				catch(Exception)
				{
					// Write errors leave the language unchanged.
					MessageBox.Show(Resources.Instance.Get("msgErrorWriteFile"), Resources.Instance.Get("msgTitleError"), MessageBoxButtons.OK);
				}
			}
		}
		
		/// <summary>
		/// Same flow as English, writing "cs".
		/// </summary>
		void csToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(csToolStripMenuItem.Checked)
			{
				
			}
			else
			{
				//write to file
				try
				{
					File.WriteAllText("language.cfg","cs");
					
					DialogResult res = MessageBox.Show(Resources.Instance.Get("msgChangeLanguage"), Resources.Instance.Get("msgTitleWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if(res == DialogResult.Yes)
					{
						Application.Restart();
					}
				}
				catch(Exception)
				{
					MessageBox.Show(Resources.Instance.Get("msgErrorWriteFile"), Resources.Instance.Get("msgTitleError"), MessageBoxButtons.OK);
				}
			}
		}
		
		/// <summary>
		/// Same flow, writing "user", which the constructor maps to the user-defined language.
		/// </summary>
		void udToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(udToolStripMenuItem.Checked)
			{
				
			}
			else
			{
				//write to file
				try
				{
					File.WriteAllText("language.cfg","user");
					
					DialogResult res = MessageBox.Show(Resources.Instance.Get("msgChangeLanguage"), Resources.Instance.Get("msgTitleWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if(res == DialogResult.Yes)
					{
						Application.Restart();
					}
				}
				catch(Exception)
				{
					MessageBox.Show(Resources.Instance.Get("msgErrorWriteFile"), Resources.Instance.Get("msgTitleError"), MessageBoxButtons.OK);
				}
			}
		}
		
		//shows preview pictures
		void buttonPreview_MouseEnter(object sender, EventArgs e)
		{
			// The panel is visible only while the pointer is over the button.
			previewShown = true;
			panelPreview.Visible = true;
		}
		
		//hides preview pictures
		void buttonPreview_MouseLeave(object sender, EventArgs e)
		{
			previewShown = false;
			panelPreview.Visible = false;
		}
		
		//show selected image
		void menuSelectImage_Click(object sender, EventArgs e)
		{			
			SelectImage form = new SelectImage();
			form.ShowDialog();
			form.Dispose();
			
			// A null selectedImage means nothing was chosen, and the current image stays.
			if(form.selectedImage != null)
			{
				int lod;
	            
				try
				{
					//load image from path
					imageData.LoadImage(form.selectedImage);
					// Same loading sequence as menuOpenImage_Click.
					if(imageData.IsWrongSize())
					{
						MessageBox.Show(Resources.Instance.Get("msgWarningResizeImage"), Resources.Instance.Get("msgTitleWarning"), MessageBoxButtons.OK,MessageBoxIcon.Information);
						imageData.CropImage();
					}
					
					//update levels of decomposition in Image data
					lod = imageData.ChangeScale(trackBarLOD.Value);
					if(lod == 0)
					{
						lod = imageData.ChangeScale(1);
					}
					trackBarLOD.Maximum = lod;
					
					pictureBoxOrig.Image = imageData.imageOrig;
					
					if(graphics != null) graphics.Dispose();
					graphics = this.pictureBoxTransformed.CreateGraphics();
					
					imageData.FwdTransform();
					
					imageData.PrepareStretch(true); //true - with stretch, for more pretty image, modif image removed
					
					imageData.InvTransform();
					
					pictureBoxModif.Image = imageData.imageModif;
					
					imageData.PrepareStretch(false); // no stretch, scale correctly between 0 and 255
					
					pictureBoxTransformed.Image = imageData.imageWave;
				}
				catch(Exception)
				{
					// Reloads the default image as menuOpenImage_Click does; an exception here is
					// not caught by this handler.
					imageData.LoadImage(StartupImageDefaultPath); //load default image if incorrect path
					
					//update levels of decomposition in Image data
					lod = imageData.ChangeScale(trackBarLOD.Value);
					if(lod == 0)
					{
						lod = imageData.ChangeScale(1);
					}
					trackBarLOD.Maximum = lod;
					
					pictureBoxOrig.Image = imageData.imageOrig;
					
					if(graphics != null) graphics.Dispose();
					graphics = this.pictureBoxTransformed.CreateGraphics();
					
					imageData.FwdTransform();
					
					imageData.PrepareStretch(true); //true - with stretch, for more pretty image, modif image removed
					
					imageData.InvTransform();
					
					pictureBoxModif.Image = imageData.imageModif;
					
					imageData.PrepareStretch(false); // no stretch, scale correctly between 0 and 255
					
					pictureBoxTransformed.Image = imageData.imageWave;
					
					MessageBox.Show(Resources.Instance.Get("msgErrorOpeningImage"), Resources.Instance.Get("msgTitleError"), MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
			}
		}
		#endregion
	
	}	
}
