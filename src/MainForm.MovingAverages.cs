using ChebTrendWin.Properties;

namespace ChebTrendWin
{
	public partial class MainForm
	{
		private void setMAcontrols()
		{
			txtMAnum.Text = ChebTrendWin.Properties.Settings.Default.ma_num.ToString();

			switch(ChebTrendWin.Properties.Settings.Default.ma0_type)
			{
				case 0: ma0sma.Checked = true; ma0ema.Checked = false; ma0wma.Checked = false; ma0dema.Checked = false; ma0tema.Checked = false; ma0trima.Checked = false; break;
				case 1: ma0sma.Checked = false; ma0ema.Checked = true; ma0wma.Checked = false; ma0dema.Checked = false; ma0tema.Checked = false; ma0trima.Checked = false; break;
				case 2: ma0sma.Checked = false; ma0ema.Checked = false; ma0wma.Checked = true; ma0dema.Checked = false; ma0tema.Checked = false; ma0trima.Checked = false; break;
				case 3: ma0sma.Checked = false; ma0ema.Checked = false; ma0wma.Checked = false; ma0dema.Checked = true; ma0tema.Checked = false; ma0trima.Checked = false; break;
				case 4: ma0sma.Checked = false; ma0ema.Checked = false; ma0wma.Checked = false; ma0dema.Checked = false; ma0tema.Checked = true; ma0trima.Checked = false; break;
				default: ma0sma.Checked = false; ma0ema.Checked = false; ma0wma.Checked = false; ma0dema.Checked = false; ma0tema.Checked = false; ma0trima.Checked = true; break;
			}
			switch(ChebTrendWin.Properties.Settings.Default.ma1_type)
			{
				case 0: ma1sma.Checked = true; ma1ema.Checked = false; ma1wma.Checked = false; ma1dema.Checked = false; ma1tema.Checked = false; ma1trima.Checked = false; break;
				case 1: ma1sma.Checked = false; ma1ema.Checked = true; ma1wma.Checked = false; ma1dema.Checked = false; ma1tema.Checked = false; ma1trima.Checked = false; break;
				case 2: ma1sma.Checked = false; ma1ema.Checked = false; ma1wma.Checked = true; ma1dema.Checked = false; ma1tema.Checked = false; ma1trima.Checked = false; break;
				case 3: ma1sma.Checked = false; ma1ema.Checked = false; ma1wma.Checked = false; ma1dema.Checked = true; ma1tema.Checked = false; ma1trima.Checked = false; break;
				case 4: ma1sma.Checked = false; ma1ema.Checked = false; ma1wma.Checked = false; ma1dema.Checked = false; ma1tema.Checked = true; ma1trima.Checked = false; break;
				default: ma1sma.Checked = false; ma1ema.Checked = false; ma1wma.Checked = false; ma1dema.Checked = false; ma1tema.Checked = false; ma1trima.Checked = true; break;
			}
			switch (ChebTrendWin.Properties.Settings.Default.ma2_type)
			{
				case 0: ma2sma.Checked = true; ma2ema.Checked = false; ma2wma.Checked = false; ma2dema.Checked = false; ma2tema.Checked = false; ma2trima.Checked = false; break;
				case 1: ma2sma.Checked = false; ma2ema.Checked = true; ma2wma.Checked = false; ma2dema.Checked = false; ma2tema.Checked = false; ma2trima.Checked = false; break;
				case 2: ma2sma.Checked = false; ma2ema.Checked = false; ma2wma.Checked = true; ma2dema.Checked = false; ma2tema.Checked = false; ma2trima.Checked = false; break;
				case 3: ma2sma.Checked = false; ma2ema.Checked = false; ma2wma.Checked = false; ma2dema.Checked = true; ma2tema.Checked = false; ma2trima.Checked = false; break;
				case 4: ma2sma.Checked = false; ma2ema.Checked = false; ma2wma.Checked = false; ma2dema.Checked = false; ma2tema.Checked = true; ma2trima.Checked = false; break;
				default: ma2sma.Checked = false; ma2ema.Checked = false; ma2wma.Checked = false; ma2dema.Checked = false; ma2tema.Checked = false; ma2trima.Checked = true; break;
			}
			switch (ChebTrendWin.Properties.Settings.Default.ma3_type)
			{
				case 0: ma3sma.Checked = true; ma3ema.Checked = false; ma3wma.Checked = false; ma3dema.Checked = false; ma3tema.Checked = false; ma3trima.Checked = false; break;
				case 1: ma3sma.Checked = false; ma3ema.Checked = true; ma3wma.Checked = false; ma3dema.Checked = false; ma3tema.Checked = false; ma3trima.Checked = false; break;
				case 2: ma3sma.Checked = false; ma3ema.Checked = false; ma3wma.Checked = true; ma3dema.Checked = false; ma3tema.Checked = false; ma3trima.Checked = false; break;
				case 3: ma3sma.Checked = false; ma3ema.Checked = false; ma3wma.Checked = false; ma3dema.Checked = true; ma3tema.Checked = false; ma3trima.Checked = false; break;
				case 4: ma3sma.Checked = false; ma3ema.Checked = false; ma3wma.Checked = false; ma3dema.Checked = false; ma3tema.Checked = true; ma3trima.Checked = false; break;
				default: ma3sma.Checked = false; ma3ema.Checked = false; ma3wma.Checked = false; ma3dema.Checked = false; ma3tema.Checked = false; ma3trima.Checked = true; break;
			}
			switch (ChebTrendWin.Properties.Settings.Default.ma4_type)
			{
				case 0: ma4sma.Checked = true; ma4ema.Checked = false; ma4wma.Checked = false; ma4dema.Checked = false; ma4tema.Checked = false; ma4trima.Checked = false; break;
				case 1: ma4sma.Checked = false; ma4ema.Checked = true; ma4wma.Checked = false; ma4dema.Checked = false; ma4tema.Checked = false; ma4trima.Checked = false; break;
				case 2: ma4sma.Checked = false; ma4ema.Checked = false; ma4wma.Checked = true; ma4dema.Checked = false; ma4tema.Checked = false; ma4trima.Checked = false; break;
				case 3: ma4sma.Checked = false; ma4ema.Checked = false; ma4wma.Checked = false; ma4dema.Checked = true; ma4tema.Checked = false; ma4trima.Checked = false; break;
				case 4: ma4sma.Checked = false; ma4ema.Checked = false; ma4wma.Checked = false; ma4dema.Checked = false; ma4tema.Checked = true; ma4trima.Checked = false; break;
				default: ma4sma.Checked = false; ma4ema.Checked = false; ma4wma.Checked = false; ma4dema.Checked = false; ma4tema.Checked = false; ma4trima.Checked = true; break;
			}
			switch (ChebTrendWin.Properties.Settings.Default.ma5_type)
			{
				case 0: ma5sma.Checked = true; ma5ema.Checked = false; ma5wma.Checked = false; ma5dema.Checked = false; ma5tema.Checked = false; ma5trima.Checked = false; break;
				case 1: ma5sma.Checked = false; ma5ema.Checked = true; ma5wma.Checked = false; ma5dema.Checked = false; ma5tema.Checked = false; ma5trima.Checked = false; break;
				case 2: ma5sma.Checked = false; ma5ema.Checked = false; ma5wma.Checked = true; ma5dema.Checked = false; ma5tema.Checked = false; ma5trima.Checked = false; break;
				case 3: ma5sma.Checked = false; ma5ema.Checked = false; ma5wma.Checked = false; ma5dema.Checked = true; ma5tema.Checked = false; ma5trima.Checked = false; break;
				case 4: ma5sma.Checked = false; ma5ema.Checked = false; ma5wma.Checked = false; ma5dema.Checked = false; ma5tema.Checked = true; ma5trima.Checked = false; break;
				default: ma5sma.Checked = false; ma5ema.Checked = false; ma5wma.Checked = false; ma5dema.Checked = false; ma5tema.Checked = false; ma5trima.Checked = true; break;
			}

			ma0period.Text = ChebTrendWin.Properties.Settings.Default.ma0_period.ToString();
			ma1period.Text = ChebTrendWin.Properties.Settings.Default.ma1_period.ToString();
			ma2period.Text = ChebTrendWin.Properties.Settings.Default.ma2_period.ToString();
			ma3period.Text = ChebTrendWin.Properties.Settings.Default.ma3_period.ToString();
			ma4period.Text = ChebTrendWin.Properties.Settings.Default.ma4_period.ToString();
			ma5period.Text = ChebTrendWin.Properties.Settings.Default.ma5_period.ToString();
			
			switch(ChebTrendWin.Properties.Settings.Default.bb_ma_type)
			{
				case 0: bbSMA.Checked = true; bbEMA.Checked = false; bbWMA.Checked = false; bbDEMA.Checked = false; bbTEMA.Checked = false; bbTRIMA.Checked = false; break;
				case 1: bbSMA.Checked = false; bbEMA.Checked = true; bbWMA.Checked = false; bbDEMA.Checked = false; bbTEMA.Checked = false; bbTRIMA.Checked = false; break;
				case 2: bbSMA.Checked = false; bbEMA.Checked = false; bbWMA.Checked = true; bbDEMA.Checked = false; bbTEMA.Checked = false; bbTRIMA.Checked = false; break;
				case 3: bbSMA.Checked = false; bbEMA.Checked = false; bbWMA.Checked = false; bbDEMA.Checked = true; bbTEMA.Checked = false; bbTRIMA.Checked = false; break;
				case 4: bbSMA.Checked = false; bbEMA.Checked = false; bbWMA.Checked = false; bbDEMA.Checked = false; bbTEMA.Checked = true; bbTRIMA.Checked = false; break;
				default: bbSMA.Checked = false; bbEMA.Checked = false; bbWMA.Checked = false; bbDEMA.Checked = false; bbTEMA.Checked = false; bbTRIMA.Checked = true; break;
			}

			bbPeriod.Text = ChebTrendWin.Properties.Settings.Default.bb_period.ToString();
			bbStdDev.Text = string.Format("{0:N2}", ChebTrendWin.Properties.Settings.Default.bb_stddev);
		}

		private void txtMAnum_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			short v = ChebTrendWin.Properties.Settings.Default.ma_num;
			if(short.TryParse(txtMAnum.Text, out v))
			{
				if(v < 1)
				{
					v = 1;
					txtMAnum.Text = v.ToString();
				}
				if(v > 6)
				{
					v = 6;
					txtMAnum.Text = v.ToString();
				}
				ChebTrendWin.Properties.Settings.Default.ma_num = v;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma0sma_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma0sma.Checked)
			{
				ma0ema.Checked = false;
				ma0wma.Checked = false;
				ma0dema.Checked = false;
				ma0tema.Checked = false;
				ma0trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma0_type = 0;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma0ema_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma0ema.Checked)
			{
				ma0sma.Checked = false;
				ma0wma.Checked = false;
				ma0dema.Checked = false;
				ma0tema.Checked = false;
				ma0trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma0_type = 1;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma0wma_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma0wma.Checked)
			{
				ma0sma.Checked = false;
				ma0ema.Checked = false;
				ma0dema.Checked = false;
				ma0tema.Checked = false;
				ma0trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma0_type = 2;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma0dema_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma0dema.Checked)
			{
				ma0sma.Checked = false;
				ma0ema.Checked = false;
				ma0wma.Checked = false;
				ma0tema.Checked = false;
				ma0trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma0_type = 3;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma0tema_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma0tema.Checked)
			{
				ma0sma.Checked = false;
				ma0ema.Checked = false;
				ma0wma.Checked = false;
				ma0dema.Checked = false;
				ma0trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma0_type = 4;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma0trima_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma0trima.Checked)
			{
				ma0sma.Checked = false;
				ma0ema.Checked = false;
				ma0wma.Checked = false;
				ma0dema.Checked = false;
				ma0tema.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma0_type = 5;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma0period_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int v = ChebTrendWin.Properties.Settings.Default.ma0_period;
			if(int.TryParse(ma0period.Text, out v))
			{
				if(v < 2)
				{
					v = 2;
					ma0period.Text = v.ToString();
				}
				if(v > 300)
				{
					v = 300;
					ma0period.Text = v.ToString();
				}
				ChebTrendWin.Properties.Settings.Default.ma0_period = v;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma1sma_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma1sma.Checked)
			{
				ma1ema.Checked = false;
				ma1wma.Checked = false;
				ma1dema.Checked = false;
				ma1tema.Checked = false;
				ma1trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma1_type = 0;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma1ema_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma1ema.Checked)
			{
				ma1sma.Checked = false;
				ma1wma.Checked = false;
				ma1dema.Checked = false;
				ma1tema.Checked = false;
				ma1trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma1_type = 1;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma1wma_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma1wma.Checked)
			{
				ma1sma.Checked = false;
				ma1ema.Checked = false;
				ma1dema.Checked = false;
				ma1tema.Checked = false;
				ma1trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma1_type = 2;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma1dema_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma1dema.Checked)
			{
				ma1sma.Checked = false;
				ma1ema.Checked = false;
				ma1wma.Checked = false;
				ma1tema.Checked = false;
				ma1trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma1_type = 3;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma1tema_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma1tema.Checked)
			{
				ma1sma.Checked = false;
				ma1ema.Checked = false;
				ma1wma.Checked = false;
				ma1dema.Checked = false;
				ma1trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma1_type = 4;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma1trima_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma1trima.Checked)
			{
				ma1sma.Checked = false;
				ma1ema.Checked = false;
				ma1wma.Checked = false;
				ma1dema.Checked = false;
				ma1tema.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma1_type = 5;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma1period_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int v = ChebTrendWin.Properties.Settings.Default.ma1_period;
			if(int.TryParse(ma1period.Text, out v))
			{
				if(v < 2)
				{
					v = 2;
					ma1period.Text = v.ToString();
				}
				if(v > 300)
				{
					v = 300;
					ma1period.Text = v.ToString();
				}
				ChebTrendWin.Properties.Settings.Default.ma1_period = v;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma2sma_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma2sma.Checked)
			{
				ma2ema.Checked = false;
				ma2wma.Checked = false;
				ma2dema.Checked = false;
				ma2tema.Checked = false;
				ma2trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma2_type = 0;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma2ema_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma2ema.Checked)
			{
				ma2sma.Checked = false;
				ma2wma.Checked = false;
				ma2dema.Checked = false;
				ma2tema.Checked = false;
				ma2trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma2_type = 1;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma2wma_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma2wma.Checked)
			{
				ma2sma.Checked = false;
				ma2ema.Checked = false;
				ma2dema.Checked = false;
				ma2tema.Checked = false;
				ma2trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma2_type = 2;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma2dema_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma2dema.Checked)
			{
				ma2sma.Checked = false;
				ma2ema.Checked = false;
				ma2wma.Checked = false;
				ma2tema.Checked = false;
				ma2trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma2_type = 3;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma2tema_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma2tema.Checked)
			{
				ma2sma.Checked = false;
				ma2ema.Checked = false;
				ma2wma.Checked = false;
				ma2dema.Checked = false;
				ma2trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma2_type = 4;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma2trima_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma2trima.Checked)
			{
				ma2sma.Checked = false;
				ma2ema.Checked = false;
				ma2wma.Checked = false;
				ma2dema.Checked = false;
				ma2tema.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma2_type = 5;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma2period_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int v = ChebTrendWin.Properties.Settings.Default.ma2_period;
			if(int.TryParse(ma2period.Text, out v))
			{
				if(v < 2)
				{
					v = 2;
					ma2period.Text = v.ToString();
				}
				if(v > 300)
				{
					v = 300;
					ma2period.Text = v.ToString();
				}
				ChebTrendWin.Properties.Settings.Default.ma2_period = v;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma3sma_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma3sma.Checked)
			{
				ma3ema.Checked = false;
				ma3wma.Checked = false;
				ma3dema.Checked = false;
				ma3tema.Checked = false;
				ma3trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma3_type = 0;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma3ema_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma3ema.Checked)
			{
				ma3sma.Checked = false;
				ma3wma.Checked = false;
				ma3dema.Checked = false;
				ma3tema.Checked = false;
				ma3trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma3_type = 1;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma3wma_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma3wma.Checked)
			{
				ma3sma.Checked = false;
				ma3ema.Checked = false;
				ma3dema.Checked = false;
				ma3tema.Checked = false;
				ma3trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma3_type = 2;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma3dema_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma3dema.Checked)
			{
				ma3sma.Checked = false;
				ma3ema.Checked = false;
				ma3wma.Checked = false;
				ma3tema.Checked = false;
				ma3trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma3_type = 3;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma3tema_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma3tema.Checked)
			{
				ma3sma.Checked = false;
				ma3ema.Checked = false;
				ma3wma.Checked = false;
				ma3dema.Checked = false;
				ma3trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma3_type = 4;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma3trima_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma3trima.Checked)
			{
				ma3sma.Checked = false;
				ma3ema.Checked = false;
				ma3wma.Checked = false;
				ma3dema.Checked = false;
				ma3tema.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma3_type = 5;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma3period_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int v = ChebTrendWin.Properties.Settings.Default.ma3_period;
			if(int.TryParse(ma3period.Text, out v))
			{
				if(v < 2)
				{
					v = 2;
					ma3period.Text = v.ToString();
				}
				if(v > 300)
				{
					v = 300;
					ma3period.Text = v.ToString();
				}
				ChebTrendWin.Properties.Settings.Default.ma3_period = v;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma4sma_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma4sma.Checked)
			{
				ma4ema.Checked = false;
				ma4wma.Checked = false;
				ma4dema.Checked = false;
				ma4tema.Checked = false;
				ma4trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma4_type = 0;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma4ema_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma4ema.Checked)
			{
				ma4sma.Checked = false;
				ma4wma.Checked = false;
				ma4dema.Checked = false;
				ma4tema.Checked = false;
				ma4trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma4_type = 1;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma4wma_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma4wma.Checked)
			{
				ma4sma.Checked = false;
				ma4ema.Checked = false;
				ma4dema.Checked = false;
				ma4tema.Checked = false;
				ma4trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma4_type = 2;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma4dema_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma4dema.Checked)
			{
				ma4sma.Checked = false;
				ma4ema.Checked = false;
				ma4wma.Checked = false;
				ma4tema.Checked = false;
				ma4trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma4_type = 3;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma4tema_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma4tema.Checked)
			{
				ma4sma.Checked = false;
				ma4ema.Checked = false;
				ma4wma.Checked = false;
				ma4dema.Checked = false;
				ma4trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma4_type = 4;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma4trima_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma4trima.Checked)
			{
				ma4sma.Checked = false;
				ma4ema.Checked = false;
				ma4wma.Checked = false;
				ma4dema.Checked = false;
				ma4tema.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma4_type = 5;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma4period_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int v = ChebTrendWin.Properties.Settings.Default.ma4_period;
			if(int.TryParse(ma4period.Text, out v))
			{
				if(v < 2)
				{
					v = 2;
					ma4period.Text = v.ToString();
				}
				if(v > 300)
				{
					v = 300;
					ma4period.Text = v.ToString();
				}
				ChebTrendWin.Properties.Settings.Default.ma4_period = v;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma5sma_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma5sma.Checked)
			{
				ma5ema.Checked = false;
				ma5wma.Checked = false;
				ma5dema.Checked = false;
				ma5tema.Checked = false;
				ma5trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma5_type = 0;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma5ema_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma5ema.Checked)
			{
				ma5sma.Checked = false;
				ma5wma.Checked = false;
				ma5dema.Checked = false;
				ma5tema.Checked = false;
				ma5trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma5_type = 1;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma5wma_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma5wma.Checked)
			{
				ma5sma.Checked = false;
				ma5ema.Checked = false;
				ma5dema.Checked = false;
				ma5tema.Checked = false;
				ma5trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma5_type = 2;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma5dema_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma5dema.Checked)
			{
				ma5sma.Checked = false;
				ma5ema.Checked = false;
				ma5wma.Checked = false;
				ma5tema.Checked = false;
				ma5trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma5_type = 3;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma5tema_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma5tema.Checked)
			{
				ma5sma.Checked = false;
				ma5ema.Checked = false;
				ma5wma.Checked = false;
				ma5dema.Checked = false;
				ma5trima.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma5_type = 4;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma5trima_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ma5trima.Checked)
			{
				ma5sma.Checked = false;
				ma5ema.Checked = false;
				ma5wma.Checked = false;
				ma5dema.Checked = false;
				ma5tema.Checked = false;
				ChebTrendWin.Properties.Settings.Default.ma5_type = 5;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void ma5period_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int v = ChebTrendWin.Properties.Settings.Default.ma5_period;
			if(int.TryParse(ma5period.Text, out v))
			{
				if(v < 2)
				{
					v = 2;
					ma5period.Text = v.ToString();
				}
				if(v > 300)
				{
					v = 300;
					ma5period.Text = v.ToString();
				}
				ChebTrendWin.Properties.Settings.Default.ma5_period = v;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void bbSMA_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bbSMA.Checked)
			{
				bbEMA.Checked = false;
				bbWMA.Checked = false;
				bbDEMA.Checked = false;
				bbTEMA.Checked = false;
				bbTRIMA.Checked = false;
				ChebTrendWin.Properties.Settings.Default.bb_ma_type = 0;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void bbEMA_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bbEMA.Checked)
			{
				bbSMA.Checked = false;
				bbWMA.Checked = false;
				bbDEMA.Checked = false;
				bbTEMA.Checked = false;
				bbTRIMA.Checked = false;
				ChebTrendWin.Properties.Settings.Default.bb_ma_type = 1;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}

		private void bbWMA_CheckedChanged(object sender, System.EventArgs e)
		{
			if(bbWMA.Checked)
			{
				bbSMA.Checked = false;
				bbEMA.Checked = false;
				bbDEMA.Checked = false;
				bbTEMA.Checked = false;
				bbTRIMA.Checked = false;
				ChebTrendWin.Properties.Settings.Default.bb_ma_type = 2;
				ChebTrendWin.Properties.Settings.Default.Save();
			}
		}
	}
}
