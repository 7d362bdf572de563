/*
 * Loads and saves a binary container of presets held in 26 typed lists. read pulls the file's
 * bytes through FileIO. find_ffff then locates each 0xff 0xff marker and uses a length field to
 * skip the struct that follows it. find_presets cuts the bytes between consecutive markers and
 * sorts each span into a list by its second byte. Each write_* method does the reverse: it emits a
 * four-character header, then each chosen preset as a 0xff 0xff marker plus its bytefield, then
 * six 0xff bytes, and hands the buffer to FileIO. The public lists are shared by reading, caller
 * edits and writing, and of the two read overloads only the one-argument form clears them first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GlobFileIO;
using GlobError;

namespace int_calsaza
{
	public class Calsaza_BinaryFile
	{
		/// <summary>
		/// Each list collects the presets of one type byte in the order they appear in the file.
		/// The writers emit them in list order, so reordering a list reorders the saved bytes.
		/// </summary>
		public List<Calsaza_GlobalPreset> gp;
		public List<Calsaza_MapPreset>    map;
		public List<Calsaza_MixerPreset>  mp;
		public List<Calsaza_EffectPreset> ep;
		public List<Calsaza_SinusPreset>  sp;
		public List<Calsaza_Effect2Preset> e2p;
		public List<Calsaza_GlobalSettingsPreset> gsp;
		public List<Calsaza_var29Preset> var29;
		public List<Calsaza_var23Preset> var23;
		public List<Calsaza_DrumKit> dki;
		public List<Calsaza_Style0> sty0;
		public List<Calsaza_Style1> sty1;
		public List<Calsaza_Style2> sty2;
		public List<Calsaza_Style3> sty3;
		public List<Calsaza_Style4> sty4;
		public List<Calsaza_Style5> sty5;
		public List<Calsaza_Style6> sty6;
		public List<Calsaza_Style7> sty7;
		public List<Calsaza_Style8> sty8;
		public List<Calsaza_Style9> sty9;
		public List<Calsaza_Stylea> stya;
		public List<Calsaza_Styleb> styb;
		public List<Calsaza_Stylec> styc;
		public List<Calsaza_Styled> styd;
		public List<Calsaza_Stylee> stye;
		public List<Calsaza_Stylef> styf;

		/// <summary>
		/// Creates every list empty, so the writers and reset_binfile can run on a fresh instance
		/// without meeting a null list.
		/// </summary>
		public Calsaza_BinaryFile()
		{
			gp     = new List<Calsaza_GlobalPreset>();
			map    = new List<Calsaza_MapPreset>();
			mp     = new List<Calsaza_MixerPreset>();
			ep     = new List<Calsaza_EffectPreset>();
			sp     = new List<Calsaza_SinusPreset>();
			e2p    = new List<Calsaza_Effect2Preset>();
			gsp    = new List<Calsaza_GlobalSettingsPreset>();
			dki    = new List<Calsaza_DrumKit>();
			var23  = new List<Calsaza_var23Preset>();
			var29  = new List<Calsaza_var29Preset>();
			sty0   = new List<Calsaza_Style0>();
			sty1   = new List<Calsaza_Style1>();
			sty2   = new List<Calsaza_Style2>();
			sty3   = new List<Calsaza_Style3>();
			sty4   = new List<Calsaza_Style4>();
			sty5   = new List<Calsaza_Style5>();
			sty6   = new List<Calsaza_Style6>();
			sty7   = new List<Calsaza_Style7>();
			sty8   = new List<Calsaza_Style8>();
			sty9   = new List<Calsaza_Style9>();
			stya   = new List<Calsaza_Stylea>();
			styb   = new List<Calsaza_Styleb>();
			styc   = new List<Calsaza_Stylec>();
			styd   = new List<Calsaza_Styled>();
			stye   = new List<Calsaza_Stylee>();
			styf   = new List<Calsaza_Stylef>();
		}

		/// <summary>
		/// Empties all 26 lists in place. The list objects are kept, so a reference a caller holds
		/// to one of them stays valid and sees it empty.
		/// </summary>
		public void reset_binfile()
		{
			gp.Clear();
			map.Clear();
			mp.Clear();
			ep.Clear();
			sp.Clear();
			e2p.Clear();
			gsp.Clear();
			var23.Clear();
			var29.Clear();
			dki.Clear();
			sty0.Clear();
			sty1.Clear();
			sty2.Clear();
			sty3.Clear();
			sty4.Clear();
			sty5.Clear();
			sty6.Clear();
			sty7.Clear();
			sty8.Clear();
			sty9.Clear();
			stya.Clear();
			styb.Clear();
			styc.Clear();
			styd.Clear();
			stye.Clear();
			styf.Clear();
		}


		/// <summary>
		/// Clears earlier contents before loading, so the result holds only this file's presets.
		/// Errors are passed to Error.EHNoop, and the caller sees only the returned code.
		/// </summary>
		public int read( string file )
		{
			reset_binfile();
			return read( file, new Error.EHandler( Error.EHNoop ) );
		}

		/// <summary>
		/// This overload does not clear the lists, so calling it on a loaded instance appends the
		/// new file's presets to the existing ones. A nonzero code from FileIO.read_binary_file is
		/// returned at once with no parsing. Otherwise the result is find_presets' code, which is 0
		/// when every type byte was recognised.
		/// </summary>
		public int read( string file, Error.EHandler on_err )
		{
			List<byte> data = new List<byte>();
			int ret;

			ret = FileIO.read_binary_file( file, ref data, on_err );
			if (ret != 0)
				return ret;

			return find_presets( ref data, on_err );
		}

		/// <summary>
		/// Records the index of the first byte of each 0xff 0xff marker. After a marker at p, the
		/// big-endian 32-bit value at p+6..p+9 is read as a length, and scanning resumes at
		/// p+10+size, so 0xff pairs inside a payload are not taken as markers. Example: a marker at
		/// 4 with length bytes 00 00 00 10 gives size 16, and the next byte tested is 30.
		/// </summary>
		private void find_ffff( ref List<byte> data, out List<int> ffff )
		{
			int size;

			ffff = new List<int>();
			for ( int i = 0; i < data.Count - 1; i++ ) //need to look at the following byte, so -1
			{
				if ( data[i]==0xff && data[i + 1]==0xff ) //if we find a start signal
				{
					ffff.Add( i );                     //add the position to our list
					i++;                               //jump two bytes
					// When fewer than ten bytes remain from the marker, no length is read and the
					// scan continues from p+2. Each 0xff 0xff pair in such a short tail becomes
					// its own marker, so the six-byte end trailer yields three.
					if ( i + 8 < data.Count )          //jumping two might overshoot the boundary
					{
						// Bytes p+6 to p+9 form the length, most significant first. The four bytes
						// between the marker and the length are not read here.
						size = data[i + 5] * 0x01000000
						     + data[i + 6] * 0x00010000
						     + data[i + 7] * 0x00000100
						     + data[i + 8];
						i += size + 8; //jump to the end of the found struct
					}
				}
			}
		}

		/// <summary>
		/// Marker scan with no length skipping: any 0xff advances the scan two bytes, and the
		/// position is recorded only if the next byte is also 0xff. Example: 00 ff ff ff ff gives
		/// markers at 1 and 3.
		/// </summary>
		private void find_ffff_old( ref List<byte> data, out List<int> ffff )
		{
			ffff = new List<int>();
			int i = 0;

			while (i + 1 < data.Count)
			{
				if ( data[i]==0xff ) 
				{
					if ( data[i + 1]==0xff)
					{
						ffff.Add( i );
					}
					i += 2;
				}
				else i++;
			}
		}

		/// <summary>
		/// Turns the marker list into preset objects. The bytes from two past each marker up to the
		/// next marker are copied and dispatched on their second byte. An unknown type byte is
		/// reported through on_err and recorded in the return value, and parsing carries on with
		/// the next span.
		/// </summary>
		private int find_presets( ref List<byte> data, Error.EHandler on_err)
		{
			int err = 0;
			List<int> ffff;

			find_ffff( ref data, out ffff );

			// The last three markers are never used as a span start. Take a file that ends in the
			// six 0xff bytes the writers append, where the last length leads the scan onto that
			// trailer. It gives exactly three trailer markers, so the final span ends at the first
			// of them and the trailer is not parsed. With fewer than four markers, no presets are
			// made and 0 is returned.
			for (int i = 0; i < ffff.Count - 3; i++)
			{
				//get the data
				List<byte> preset_data = new List<byte>();
				// The span leaves out the marker and stops just before the next marker, so the
				// four header bytes before the first marker are never copied. For a global preset,
				// the span also holds the part bytes that the writers place after it without a
				// marker of their own.
				for (int j = ffff[i] + 2; j < ffff[i + 1]; j++)
				{
					preset_data.Add( data[j] );
				}
				// Type bytes 0x00 to 0x0f select the sixteen style lists, and the decimal cases
				// pick the other ten lists. The values 20, 21, 25 and 26, and anything above 29,
				// fall to default.
				switch (preset_data[1])
				{
					case 0x00: sty0.Add( new Calsaza_Style0( ref preset_data ) ); break;
					case 0x01: sty1.Add( new Calsaza_Style1( ref preset_data ) ); break;
					case 0x02: sty2.Add( new Calsaza_Style2( ref preset_data ) ); break;
					case 0x03: sty3.Add( new Calsaza_Style3( ref preset_data ) ); break;
					case 0x04: sty4.Add( new Calsaza_Style4( ref preset_data ) ); break;
					case 0x05: sty5.Add( new Calsaza_Style5( ref preset_data ) ); break;
					case 0x06: sty6.Add( new Calsaza_Style6( ref preset_data ) ); break;
					case 0x07: sty7.Add( new Calsaza_Style7( ref preset_data ) ); break;
					case 0x08: sty8.Add( new Calsaza_Style8( ref preset_data ) ); break;
					case 0x09: sty9.Add( new Calsaza_Style9( ref preset_data ) ); break;
					case 0x0a: stya.Add( new Calsaza_Stylea( ref preset_data ) ); break;
					case 0x0b: styb.Add( new Calsaza_Styleb( ref preset_data ) ); break;
					case 0x0c: styc.Add( new Calsaza_Stylec( ref preset_data ) ); break;
					case 0x0d: styd.Add( new Calsaza_Styled( ref preset_data ) ); break;
					case 0x0e: stye.Add( new Calsaza_Stylee( ref preset_data ) ); break;
					case 0x0f: styf.Add( new Calsaza_Stylef( ref preset_data ) ); break;
					case 17: gp.Add( new Calsaza_GlobalPreset( ref preset_data ) ); break;
					case 19: mp.Add( new Calsaza_MixerPreset( ref preset_data ) ); break;
					case 27: ep.Add( new Calsaza_EffectPreset( ref preset_data ) ); break;
					case 28: sp.Add( new Calsaza_SinusPreset( ref preset_data ) ); break;
					case 18: e2p.Add( new Calsaza_Effect2Preset( ref preset_data ) ); break;
					case 22: gsp.Add( new Calsaza_GlobalSettingsPreset( ref preset_data ) ); break;
					case 16: map.Add( new Calsaza_MapPreset( ref preset_data ) ); break;
					case 29: var29.Add( new Calsaza_var29Preset( ref preset_data ) ); break;
					case 23: var23.Add( new Calsaza_var23Preset( ref preset_data ) ); break;
					case 24: dki.Add( new Calsaza_DrumKit( ref preset_data ) ); break;
					default:
						// The message is the decimal text of the first two bytes joined without a
						// separator, so bytes 0x01 and 0x1e give "130".
						UnknownPresetIDException err_msg = new UnknownPresetIDException(preset_data[0].ToString()+preset_data[1].ToString());
						on_err( err_msg );

						// Every unknown span sets the same code, so the return value shows only
						// that at least one span was skipped, not how many.
						err = Error.get_err_num( "UnknownPresetID" );
						break;
				}
			}
			return err;
		}

		/// <summary>
		/// Saves every list under header "TP33" and returns FileIO.write_binary_file's code. Errors
		/// go to Error.EHNoop.
		/// </summary>
		public int write_all( string filename )
		{
			return write_all( filename, new Error.EHandler( Error.EHNoop ) );
		}
		/// <summary>
		/// Lists are written in a fixed order that differs from the type-byte numbering. Reading
		/// sorts spans back by type byte, so this order changes only the byte layout, not which
		/// list a preset returns to.
		/// </summary>
		public int write_all( string filename, Error.EHandler on_err)
		{
			List<byte> data = new List<byte>();

			data.Add( (byte)'T' ); //"TP33"
			data.Add( (byte)'P' );
			data.Add( (byte)'3' );
			data.Add( (byte)'3' );



			foreach (Calsaza_GlobalPreset p in gp)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );

				// Parts follow their global preset with no marker, so on reading they stay inside
				// that preset's span.
				foreach (Calsaza_Part i in p.parts )
				{
					data.AddRange( i.bytefield );
				}
			}

			foreach (Calsaza_var23Preset p in var23)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_SinusPreset p in sp)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_var29Preset p in var29)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}



			foreach (Calsaza_MapPreset p in map)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_MixerPreset p in mp)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Effect2Preset p in e2p)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_EffectPreset p in ep)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_GlobalSettingsPreset p in gsp)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_DrumKit p in dki)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style0 p in sty0)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style1 p in sty1)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style2 p in sty2)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style3 p in sty3)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style4 p in sty4)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style5 p in sty5)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style6 p in sty6)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style7 p in sty7)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style8 p in sty8)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style9 p in sty9)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Stylea p in stya)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Styleb p in styb)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Stylec p in styc)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Styled p in styd)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Stylee p in stye)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Stylef p in styf)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			// When read back, these six bytes form three markers, and find_presets leaves all
			// three out of its span loop.
			data.Add( 0xff );       //end of file
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );


			// The whole buffer is built in memory before anything is handed to FileIO.
			return FileIO.write_binary_file( filename, ref data, on_err );
		}

		public int write_pre( string filename )
		{
			return write_pre( filename, new Error.EHandler( Error.EHNoop ) );
		}
		/// <summary>
		/// Writes only the global presets with their parts, then the var23 list, under header
		/// "TP21". The marker and trailer layout is the same as in write_all.
		/// </summary>
		public int write_pre( string filename, Error.EHandler on_err )
		{
			List<byte> data = new List<byte>();

			data.Add( (byte)'T' ); //"TP21"
			data.Add( (byte)'P' );
			data.Add( (byte)'2' );
			data.Add( (byte)'1' );

			foreach (Calsaza_GlobalPreset p in gp)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );

				foreach (Calsaza_Part i in p.parts)
				{
					data.AddRange( i.bytefield );
				}
			}

			foreach (Calsaza_var23Preset p in var23)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange(p.bytefield);
			}

			data.Add( 0xff );       //end of file
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );

			return FileIO.write_binary_file( filename, ref data, on_err );
		}

		public int write_mix( string filename )
		{
			return write_mix( filename, new Error.EHandler( Error.EHNoop ) );
		}
		/// <summary>
		/// Writes only the mixer presets under header "TP29", with the same marker and trailer
		/// layout.
		/// </summary>
		public int write_mix( string filename, Error.EHandler on_err )
		{
			List<byte> data = new List<byte>();

			data.Add( (byte)'T' ); //"TP29"
			data.Add( (byte)'P' );
			data.Add( (byte)'2' );
			data.Add( (byte)'9' );


			foreach (Calsaza_MixerPreset p in mp)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			data.Add( 0xff );       //end of file
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );

			return FileIO.write_binary_file( filename, ref data, on_err );

		}

		public int write_eff( string filename )
		{
			return write_eff( filename, new Error.EHandler( Error.EHNoop ) );
		}
		/// <summary>
		/// Writes the Effect2 presets before the effect presets under header "TP23". Reading sorts
		/// them back by type byte whatever their order.
		/// </summary>
		public int write_eff( string filename, Error.EHandler on_err )
		{
			List<byte> data = new List<byte>();

			data.Add( (byte)'T' ); //"TP23"
			data.Add( (byte)'P' );
			data.Add( (byte)'2' );
			data.Add( (byte)'3' );

			foreach (Calsaza_Effect2Preset p in e2p)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_EffectPreset p in ep)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			data.Add( 0xff );       //end of file
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );

			return FileIO.write_binary_file( filename, ref data, on_err );
		}

		public int write_map( string filename )
		{
			return write_map( filename, new Error.EHandler( Error.EHNoop ) );
		}
		/// <summary>
		/// Writes the map presets, then the drum kits, under header "TP20". write_dki uses the same
		/// header with the two groups in the opposite order, and either file reads back into the
		/// same two lists.
		/// </summary>
		public int write_map( string filename, Error.EHandler on_err )
		{
			List<byte> data = new List<byte>();

			data.Add( (byte)'T' ); //"TP20"
			data.Add( (byte)'P' );
			data.Add( (byte)'2' );
			data.Add( (byte)'0' );

			foreach (Calsaza_MapPreset p in map)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_DrumKit p in dki)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange(p.bytefield);
			}

			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );

			return FileIO.write_binary_file( filename, ref data, on_err );
		}

		public int write_gsp( string filename )
		{
			return write_gsp( filename, new Error.EHandler( Error.EHNoop ) );
		}
		/// <summary>
		/// Writes only the global settings presets under header "TP28".
		/// </summary>
		public int write_gsp( string filename, Error.EHandler on_err )
		{
			List<byte> data = new List<byte>();

			data.Add( (byte)'T' ); //"TP28"
			data.Add( (byte)'P' );
			data.Add( (byte)'2' );
			data.Add( (byte)'8' );

			foreach (Calsaza_GlobalSettingsPreset p in gsp)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			data.Add( 0xff );       //end of file
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );

			return FileIO.write_binary_file( filename, ref data, on_err );
		}

		public int write_dki( string filename )
		{
			return write_dki( filename, new Error.EHandler( Error.EHNoop ) );
		}
		/// <summary>
		/// Uses the same header and groups as write_map, with the drum kits written first.
		/// </summary>
		public int write_dki( string filename, Error.EHandler on_err )
		{
			List<byte> data = new List<byte>();

			data.Add( (byte)'T' ); //"TP20"
			data.Add( (byte)'P' );
			data.Add( (byte)'2' );
			data.Add( (byte)'0' );

			foreach (Calsaza_DrumKit p in dki)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange(p.bytefield);
			}

			foreach (Calsaza_MapPreset p in map)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );

			return FileIO.write_binary_file( filename, ref data, on_err );
		}

		public int write_sty( string filename )
		{
			return write_sty( filename, new Error.EHandler( Error.EHNoop ) );
		}
		/// <summary>
		/// Writes the sixteen style lists under header "TP22", in type-byte order from 0x00 to
		/// 0x0f.
		/// </summary>
		public int write_sty( string filename, Error.EHandler on_err )
		{
			List<byte> data = new List<byte>();

			data.Add( (byte)'T' ); //"TP22"
			data.Add( (byte)'P' );
			data.Add( (byte)'2' );
			data.Add( (byte)'2' );

			foreach (Calsaza_Style0 p in sty0)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style1 p in sty1)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style2 p in sty2)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style3 p in sty3)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style4 p in sty4)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style5 p in sty5)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style6 p in sty6)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style7 p in sty7)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style8 p in sty8)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Style9 p in sty9)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Stylea p in stya)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Styleb p in styb)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Stylec p in styc)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Styled p in styd)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Stylee p in stye)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			foreach (Calsaza_Stylef p in styf)
			{
				data.Add( 0xff );
				data.Add( 0xff );
				data.AddRange( p.bytefield );
			}

			data.Add( 0xff );       //end of file
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );
			data.Add( 0xff );

			// Returns the FileIO code. The lists are left unchanged whether or not the write
			// succeeds.
			return FileIO.write_binary_file( filename, ref data, on_err );
		}
	}
}
