/*
 * Defines the numeric market segment ids, maps segment names held in string constants to those
 * ids, and holds form handlers that turn radio-button and checkbox changes into appConst flags or
 * into the enabled state of the second MSMQ path box. Each Enable/Disable radio pair writes one
 * shared flag, so the flag ends equal to the Enable button's state whichever button raised the
 * event. These handlers only change the in-memory Constants object; btnSave_Click is what writes
 * it to Constants.xml.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace RENBEMEX.MISAdmin
{
	/// <summary>
	/// Summary description for FrmConfig.
	/// </summary>
	public partial class FrmConfig : System.Windows.Forms.Form
	{
		/// <summary>
		/// Segment ids as unsigned values. Most futures or capital members are single powers of
		/// two, and several spot members are that value plus one, such as NSEL 256/257 and MCXSX
		/// 1024/1025. So not every value is a lone bit: 1025 has both the 1024 bit and the 1 bit
		/// set. setConfigValues writes a fixed list of these numbers as the database segment list.
		/// </summary>
		public enum MarketSegmentIds : uint
		{
			NSE_CAPITAL_MARKET		= 1,
			NSE_DERIVATIVES_MARKET  = 2,
			BSE_DERIVATIVES_MARKET  = 4,
			BSE_CAPITAL_MARKET		= 8,  
			MCX_FUTURES_MARKET		= 16,
			MCX_SPOT_MARKET			= 32,
			NCDEX_FUTURES_MARKET	= 64,
			NCDEX_SPOT_MARKET		= 128,
			NSEL_FUTURES_MARKET		= 256,
			NSEL_SPOT_MARKET		= 257,
			MCXSX_FUTURES_MARKET	= 1024,
			MCXSX_SPOT_MARKET		= 1025,
			MSE_SPOT_MARKET			= 513,
			MSE_CAPITAL_MARKET		= 512,
			MSE_DERIVATIVES_MARKET	= 4096,
			DSE_SPOT_MARKET			= 8193,
			DSE_CAPITAL_MARKET		= 8192,
			DSE_DERIVATIVES_MARKET	= 39317,			
			NMCE_FUTURES_MARKET		= 16384,
			NMCE_SPOT_MARKET		= 16385,		
			NSE_CURRENCY_FUTURES	= 2048,
			NSE_CURRENCY_SPOT		= 2049,
			UCX_FUT_MARKET			= 32768,
			UCX_SPOT_MARKET			= 32769,
			DGCX_FUT_MARKET			= 65536,
			DGCX_SPOT_MARKET		= 65537,
			SMX_FUT_MARKET			= 131072,
			SMX_SPOT_MARKET			= 131073,
			BFX_FUT_MARKET			= 262144,
			BFX_SPOT_MARKET			= 262145,
			GBOT_FUT_MARKET			= 2097152,
			DFM_EQUITY_MARKET		= 524288,
			ADX_EQUITY_MARKET		= 1048576,
			ACE_FUTURES_MARKET		= 8388608,
			ACE_SPOT_MARKET			= 8388609,
			MISC_MARKET				= 536870912,
			NSE_EQ_DEBT_MARKET_SEGMENT_ID=67108864,
			NSE_EQ_UNDERLYING=67108865,
			MCXSX_EQ_FIM_MARKET_SEGMENT_ID=134217728,
			MCXSX_EQ_UNDERLYING=134217729,
			BSE_CURRENCY=268435456,
			BSE_UNDERLYING=268435457
		}

		/// <summary>
		/// Compares the string with each case label by exact, case-sensitive string equality and
		/// returns the paired member. Several labels use SEGMENT names while returning MARKET
		/// members, for example UCX_FUT_SEGMENT gives UCX_FUT_MARKET. No label returns
		/// NSE_EQ_UNDERLYING or MCXSX_EQ_UNDERLYING.
		/// </summary>
		public FrmConfig.MarketSegmentIds StringToMarketSegmentId(string szMarketSegmentId)
		{
			switch(szMarketSegmentId)
			{
				case NSE_CAPITAL_MARKET:
					return FrmConfig.MarketSegmentIds.NSE_CAPITAL_MARKET;
				case  NSE_DERIVATIVES_MARKET:
					return FrmConfig.MarketSegmentIds.NSE_DERIVATIVES_MARKET;
				case   BSE_DERIVATIVES_MARKET:
					return FrmConfig.MarketSegmentIds.BSE_DERIVATIVES_MARKET;
				case BSE_CAPITAL_MARKET:
					return FrmConfig.MarketSegmentIds.BSE_CAPITAL_MARKET;
				case  MCX_FUTURES_MARKET :
					return FrmConfig.MarketSegmentIds.MCX_FUTURES_MARKET;
				case   MCX_SPOT_MARKET:
					return FrmConfig.MarketSegmentIds.MCX_SPOT_MARKET;
				case   NCDEX_FUTURES_MARKET:
					return FrmConfig.MarketSegmentIds.NCDEX_FUTURES_MARKET;
				case   NCDEX_SPOT_MARKET:
					return FrmConfig.MarketSegmentIds.NCDEX_SPOT_MARKET;
				case   NSEL_FUTURES_MARKET:
					return FrmConfig.MarketSegmentIds.NSEL_FUTURES_MARKET;
				case  NSEL_SPOT_MARKET:
					return FrmConfig.MarketSegmentIds.NSEL_SPOT_MARKET;
				case MCXSX_FUTURES_MARKET:
					return FrmConfig.MarketSegmentIds.MCXSX_FUTURES_MARKET;
				case MCXSX_SPOT_MARKET:
					return FrmConfig.MarketSegmentIds.MCXSX_SPOT_MARKET;
				case  MSE_SPOT_MARKET : 
					return FrmConfig.MarketSegmentIds.MSE_SPOT_MARKET;
				case  MSE_CAPITAL_MARKET:
					return FrmConfig.MarketSegmentIds.MSE_CAPITAL_MARKET;
				case  MSE_DERIVATIVES_MARKET:
					return FrmConfig.MarketSegmentIds.MSE_DERIVATIVES_MARKET;
				case  DSE_SPOT_MARKET:
					return FrmConfig.MarketSegmentIds.DSE_SPOT_MARKET;
				case   DSE_CAPITAL_MARKET:
					return FrmConfig.MarketSegmentIds.DSE_CAPITAL_MARKET;
				case   DSE_DERIVATIVES_MARKET:
					return FrmConfig.MarketSegmentIds.DSE_DERIVATIVES_MARKET;
				case NMCE_FUTURES_MARKET:
					return FrmConfig.MarketSegmentIds.NMCE_FUTURES_MARKET;
				case 	NMCE_SPOT_MARKET:
					return FrmConfig.MarketSegmentIds.NMCE_SPOT_MARKET;
				case   NSE_CURRENCY_FUTURES:
					return FrmConfig.MarketSegmentIds.NSE_CURRENCY_FUTURES;
				case   NSE_CURRENCY_SPOT:
					return FrmConfig.MarketSegmentIds.NSE_CURRENCY_SPOT;
				case UCX_FUT_SEGMENT:
					return FrmConfig.MarketSegmentIds.UCX_FUT_MARKET;
				case UCX_SPOT_SEGMENT:
					return FrmConfig.MarketSegmentIds.UCX_SPOT_MARKET;
				case DGCX_FUT_SEGMENT:
					return FrmConfig.MarketSegmentIds.DGCX_FUT_MARKET;
				case DGCX_SPOT_SEGMENT:
					return FrmConfig.MarketSegmentIds.DGCX_SPOT_MARKET;
				case SMX_FUT_SEGMENT:
					return FrmConfig.MarketSegmentIds.SMX_FUT_MARKET;
				case SMX_SPOT_SEGMENT:
					return FrmConfig.MarketSegmentIds.SMX_SPOT_MARKET;

				//seg ctcl 20 start
				case BFX_FUT_SEGMENT:
					return FrmConfig.MarketSegmentIds.BFX_FUT_MARKET;
				case BFX_SPOT_SEGMENT:
					return FrmConfig.MarketSegmentIds.BFX_SPOT_MARKET;		
				//seg ctcl 20 end

				case GBOT_FUT_SEGMENT:
					return FrmConfig.MarketSegmentIds.GBOT_FUT_MARKET;
				case DFM_EQ_SEGMENT:
					return FrmConfig.MarketSegmentIds.DFM_EQUITY_MARKET;
				case ADX_EQ_SEGMENT:
					return FrmConfig.MarketSegmentIds.ADX_EQUITY_MARKET;
				case ACE_FUT_SEGMENT:
					return FrmConfig.MarketSegmentIds.ACE_FUTURES_MARKET;
				case ACE_SPOT_SEGMENT:
					return FrmConfig.MarketSegmentIds.ACE_SPOT_MARKET;
				case MISC_SEGMENT:
					return FrmConfig.MarketSegmentIds.MISC_MARKET;
				case NSE_EQ_DEBT_SEGMENT:
					return FrmConfig.MarketSegmentIds.NSE_EQ_DEBT_MARKET_SEGMENT_ID;
				case MCXSX_EQ_FIM_SEGMENT:
					return FrmConfig.MarketSegmentIds.MCXSX_EQ_FIM_MARKET_SEGMENT_ID;
				case BSE_CURRENCY_SEGMENT:
					return FrmConfig.MarketSegmentIds.BSE_CURRENCY;
				case BSE_CURRENCY_SPOT:
					return FrmConfig.MarketSegmentIds.BSE_UNDERLYING;

				// A null string, an unknown name, or a name that differs only in case falls
				// through to here and yields 0. No MarketSegmentIds member has the value 0, so a 0
				// result marks an unmatched name.
				default:
					return 0;
			}
			
		}

		/// <summary>
		/// Runs on click and copies the Enable button's checked state into
		/// Optimized_Dynamic_Structures. The Disable handler below writes the inverse of its own
		/// button, so for a mutually exclusive pair both handlers leave the same value.
		/// </summary>
		private void radBtnEnableIncremental_Click(object sender, System.EventArgs e)
		{
			if(radBtnEnableIncremental.Checked)
			{
				appConst.Optimized_Dynamic_Structures = true;
			}
			else
			{
				appConst.Optimized_Dynamic_Structures = false;
			}
		}

		private void radBtnDisableIncremental_Click(object sender, System.EventArgs e)
		{
			if(radBtnDisableIncremental.Checked)
			{
				appConst.Optimized_Dynamic_Structures = false;
			}
			else
			{
				appConst.Optimized_Dynamic_Structures = true;
			}
		}

		/// <summary>
		/// Same pattern for Enable_Mini_Touchline: a checked Enable gives true and a checked
		/// Disable gives false. ConstantSetValues sets both buttons of this pair from the loaded
		/// flag.
		/// </summary>
		private void radBtnEnableMini_Click(object sender, System.EventArgs e)
		{
			if(radBtnEnableMini.Checked)
			{
				appConst.Enable_Mini_Touchline = true;
			}
			else
			{
				appConst.Enable_Mini_Touchline = false;
			}
		}

		private void radBtnDisableMini_Click(object sender, System.EventArgs e)
		{
			if(radBtnDisableMini.Checked)
			{
				appConst.Enable_Mini_Touchline = false;
			}
			else
			{
				appConst.Enable_Mini_Touchline = true;
			}
		}

		private void tabPage2_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label79_Click(object sender, System.EventArgs e)
		{
		
		}

		private void textBox4_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void panel11_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void txtAttemptsTBT_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void rdbIntegratedDistribution_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// When the box is unchecked, the second path box is disabled and emptied, so the next save
		/// copies an empty second path into MSMQPath2 through setConfigValues.
		/// </summary>
		private void chkMultipleMSMQ_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkMultipleMSMQ.Checked == true)
			{
				txtMSMQPath2.Enabled = true;
			}
			else
			{
				txtMSMQPath2.Enabled = false;
				txtMSMQPath2.Text = null;
			}
		}

		/// <summary>
		/// CheckedChanged fires on both check and uncheck. Moving from Disable to Enable therefore
		/// runs both LTP handlers: Enable (checked) writes true, and Disable (unchecked) also
		/// writes true, so the order of the two events does not matter.
		/// </summary>
		private void radBtnEnableLTP_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radBtnEnableLTP.Checked)
			{
				appConst.Enable_LTP_Subscription = true;
			}
			else
			{
				appConst.Enable_LTP_Subscription = false;
			}
		}

		private void radBtnDisableLTP_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radBtnDisableLTP.Checked)
			{
				appConst.Enable_LTP_Subscription = false;
			}
			else
			{
				appConst.Enable_LTP_Subscription = true;
			}
		}
		
		
	}
}
