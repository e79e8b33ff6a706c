/*
 * Module1: the .kfg round trip, packing after a clear, the duplicate-number checks, and the two
 * calculator results as DynamicCalc's Calculate button shows them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NUnit.Framework;
using zalneto_edit;

namespace tests002
{
	[TestFixture]
	public unsafe class Module1Tests
	{
		[SetUp]
		public void Empty()
		{
			// Module1 keeps its caches, counts and flags in static fields, so each test starts
			// from the state init_caches leaves. The pack test relies on this: it treats gear slot
			// 3's untouched bytes as the cleared record.
			Module1.init_caches();
		}

		/// <summary>Gives every named field of a record a value of its own, strings with a non-ASCII char.</summary>
		static void Fill(void* rec, Type t, int seed)
		{
			// k numbers the fields from 1 in GetFields order, so every field gets a different
			// value. For seed 10, an int third field gets 10*100+3 = 1003, and a float third field
			// gets (10+3)*0.1 = 1.3.
			int k = 0;
			foreach (FieldInfo f in t.GetFields())
			{
				// The field's byte offset comes from Marshal.OffsetOf, so the write lands where
				// the marshalled struct layout puts that field. Field types not listed below are
				// left as they were.
				byte* p = (byte*)rec + (int)Marshal.OffsetOf(t, f.Name);
				k++;
				// Fixed-size buffer fields are treated as C strings. The text includes é, so the
				// file round trip also has to carry a non-ASCII character.
				if (Attribute.IsDefined(f, typeof(FixedBufferAttribute)))
					Module1.string_to_c(f.Name + " \u00e9" + seed, (sbyte*)p);
				else if (f.FieldType == typeof(int))
					*(int*)p = seed * 100 + k;
				else if (f.FieldType == typeof(float))
					*(float*)p = (seed + k) * 0.1f;
				else if (f.FieldType == typeof(double))
					*(double*)p = (seed + k) / 3.0;
				else if (f.FieldType == typeof(vector3))
				{
					((float*)p)[0] = k * 0.3f;
					((float*)p)[1] = -k;
					((float*)p)[2] = seed / 7f;
				}
			}
		}

		/// <summary>
		/// Marshal.Copy makes a managed copy of the raw record bytes. NUnit compares arrays element
		/// by element, so whole records can be checked with AreEqual.
		/// </summary>
		static byte[] Bytes(void* p, int size)
		{
			byte[] b = new byte[size];
			Marshal.Copy((IntPtr)p, b, 0, size);
			return b;
		}

		/// <summary>Every cache, whole, and every count, flag and global value.</summary>
		static List<object> State()
		{
			// Each cache is copied over its full capacity, not just the active count, so stale
			// records past the count also show up as differences. The order of items matters: the
			// round-trip test pairs them by index and names the index on failure.
			return new List<object> {
				Bytes(Module1.camera_cache, Module1.max_cameras * sizeof(camera)),
				Bytes(Module1.vccamera_cache, Module1.max_vccameras * sizeof(camera)),
				Bytes(Module1.material_cache, Module1.max_materials * sizeof(Module1.material)),
				Bytes(Module1.gear_cache, Module1.max_gears * sizeof(contact)),
				Bytes(Module1.contact_cache, Module1.max_contacts * sizeof(contact)),
				Bytes(Module1.station_cache, Module1.max_stations * sizeof(weight_station)),
				Bytes(Module1.exit_cache, Module1.max_exits * sizeof(fs_exit)),
				Bytes(Module1.tank_cache, Module1.num_fueltank_strings * sizeof(fuel_tank)),
				Bytes(Module1.smoke_cache, Module1.max_smoke * sizeof(smoke)),
				Bytes(Module1.ballast_cache, Module1.num_ballast_strings * sizeof(ballast)),
				Module1.num_active_cameras, Module1.num_active_vccameras, Module1.num_active_materials,
				Module1.num_active_gears, Module1.num_active_contacts, Module1.num_active_stations,
				Module1.num_active_exits, Module1.num_active_smoke, Module1.num_active_ballast,
				Module1.ShadowMapReady, Module1.UnitsMetric, Module1.uses_global_tweaks, Module1.uses_globalcontact,
				Module1.global_gear_system, Module1.global_emergency_extension, Module1.global_tailwheel_lock,
				Module1.global_static_pitch, Module1.global_static_cg_height };
		}

		[Test]
		public void WrittenFile_ReadBack_GivesTheSameCachesCountsAndFlags()
		{
			int i;
			// Two records go into each of these four caches and one into each of the next four,
			// matching the counts set below.
			for (i = 0; i < 2; i++)
			{
				Fill(&Module1.material_cache[i], typeof(Module1.material), 10 + i);
				Fill(&Module1.camera_cache[i], typeof(camera), 20 + i);
				Fill(&Module1.gear_cache[i], typeof(contact), 30 + i);
				Fill(&Module1.smoke_cache[i], typeof(smoke), 40 + i);
			}
			Fill(&Module1.vccamera_cache[0], typeof(camera), 50);
			Fill(&Module1.contact_cache[0], typeof(contact), 51);
			Fill(&Module1.station_cache[0], typeof(weight_station), 52);
			Fill(&Module1.exit_cache[0], typeof(fs_exit), 53);
			// Tanks and ballast are indexed by type, so they are filled in separate slots with
			// gaps between them, and each record's type equals its slot.
			foreach (int slot in new int[] { 0, 7 })
			{
				Fill(&Module1.tank_cache[slot], typeof(fuel_tank), 60 + slot);
				Module1.tank_cache[slot].enabled = 1;
				Module1.tank_cache[slot].type = slot;
			}
			foreach (int slot in new int[] { 3, 10 })
			{
				Fill(&Module1.ballast_cache[slot], typeof(ballast), 70 + slot);
				Module1.ballast_cache[slot].enabled = 1;
				Module1.ballast_cache[slot].type = slot;
			}
			Module1.num_active_materials = Module1.num_active_cameras = Module1.num_active_gears = Module1.num_active_smoke = 2;
			Module1.num_active_vccameras = Module1.num_active_contacts = Module1.num_active_stations = Module1.num_active_exits = 1;
			// This is one past the highest enabled ballast slot, 10. The pack test below shows the
			// same rule: with slot 2 as the highest enabled slot, pack_ballast gives 3.
			Module1.num_active_ballast = 11;
			Module1.ShadowMapReady = Module1.UnitsMetric = Module1.uses_global_tweaks = Module1.uses_globalcontact = 1;
			Module1.global_gear_system = 2;
			Module1.global_emergency_extension = 3;
			Module1.global_tailwheel_lock = 1;
			Module1.global_static_pitch = 1.7f;
			Module1.global_static_cg_height = -0.3f;

			string path = Path.Combine(Path.GetTempPath(), "module1_roundtrip.kfg");
			Module1.write_cfg_file(path);
			// The state is taken after writing, so the comparison uses what write_cfg_file left in
			// memory.
			List<object> written = State();

			// What is in memory before the read must not survive it.
			Fill(&Module1.camera_cache[2], typeof(camera), 99);
			// The read must restore both of these: the count back to 2 and UnitsMetric back to 1.
			// The extra camera in slot 2 must also be cleared, because State compares the whole
			// cache.
			Module1.num_active_cameras = 3;
			Module1.UnitsMetric = 0;
			Module1.read_cfg_file(path);
			File.Delete(path);

			List<object> read = State();
			// Byte arrays are compared element by element and the boxed counts and flags by value.
			for (i = 0; i < written.Count; i++)
				Assert.AreEqual(written[i], read[i], "state item " + i);
		}

		[Test]
		public void Pack_DropsTheClearedRecord_KeepsOrder_AndTanksStayInTheirTypeSlot()
		{
			// The post-increment fills slots 0, 1 and 2 and leaves num_active_gears at 3.
			foreach (string name in new string[] { "A", "B", "C" })
				Module1.string_to_c(name, Module1.gear_cache[Module1.num_active_gears++].identifier);
			// Slot 3 was never written after init_caches, so its bytes show what an empty record
			// looks like.
			byte[] unset = Bytes(&Module1.gear_cache[3], sizeof(contact));
			Module1.clear_contact(&Module1.gear_cache[1]);
			// The gear cache is packed by its own count, not the (empty) contact cache's.
			Assert.AreEqual(2, Module1.pack_contacts(Module1.gear_cache));
			Assert.AreEqual("A", Module1.c_to_string(&Module1.gear_cache[0].name));
			Assert.AreEqual("C", Module1.c_to_string(&Module1.gear_cache[1].name));
			// After C moves down into slot 1, its old slot 2 has to equal an untouched record, so
			// packing clears the slot it vacates.
			Assert.AreEqual(unset, Bytes(&Module1.gear_cache[2], sizeof(contact)));

			Module1.string_to_c("first", Module1.material_cache[0].identifier);
			Module1.string_to_c("second", Module1.material_cache[1].identifier);
			Module1.material_cache[1].specular_power = 8f;
			Module1.num_active_materials = 2;
			// Clearing slot 0 and packing moves "second" and its specular_power 8 into slot 0 and
			// lowers the count to 1. The vacated slot reads -1.
			Module1.clear_material(&Module1.material_cache[0]);
			Module1.pack_materials();
			Assert.AreEqual(1, Module1.num_active_materials);
			Assert.AreEqual("second", Module1.c_to_string(Module1.material_cache[0].identifier));
			Assert.AreEqual(8f, Module1.material_cache[0].specular_power);
			Assert.AreEqual(-1f, Module1.material_cache[1].specular_power);

			// As do_remove_ballast does: disable a slot, then pack.
			foreach (int slot in new int[] { 2, 5 })
			{
				// Ballast and tanks get the same slots 2 and 5, with type and capacity equal to
				// the slot number, so any move would show in the asserts.
				Module1.ballast_cache[slot].enabled = 1;
				Module1.ballast_cache[slot].type = slot;
				Module1.ballast_cache[slot].capacity = slot;
				Module1.tank_cache[slot].enabled = 1;
				Module1.tank_cache[slot].type = slot;
			}
			// After pack_ballast, slot 2's record stays in place (capacity 2), the disabled slot 5
			// loses its type, and the count becomes 3, one past slot 2.
			Module1.ballast_cache[5].enabled = 0;
			Module1.pack_ballast();
			Assert.AreEqual(2f, Module1.ballast_cache[2].capacity);
			Assert.AreEqual(-1, Module1.ballast_cache[5].type, "a disabled slot holds no type");
			Assert.AreEqual(3, Module1.num_active_ballast);
			// pack_tanks does not shift tank 5 down into the freed slot 2. Slot 2 gets type -1 and
			// slot 5 keeps type 5.
			Module1.tank_cache[2].enabled = 0;
			Module1.pack_tanks();
			Assert.AreEqual(-1, Module1.tank_cache[2].type);
			Assert.AreEqual(5, Module1.tank_cache[5].type);
		}

		[Test]
		public void NumberChecks_FindOtherRecordsOfTheirOwnCacheOnly()
		{
			Module1.gear_cache[0].number = 5;
			Module1.gear_cache[1].number = 7;
			Module1.gear_cache[2].number = 9;
			// Slot 2 holds 9 but lies past the count of 2, so the check must not see it.
			Module1.num_active_gears = 2;
			// The second argument is the index of the record being edited, which is skipped; -1
			// means no record is skipped. So (7, 1) finds nothing because slot 1 is the record
			// holding 7, while (5, 1) finds slot 0.
			Assert.AreNotEqual(0, Module1.check_gear_exists(7, -1));
			Assert.AreEqual(0, Module1.check_gear_exists(7, 1), "the selected record itself");
			Assert.AreNotEqual(0, Module1.check_gear_exists(5, 1));
			Assert.AreEqual(0, Module1.check_gear_exists(9, -1), "past the count");

			Module1.vccamera_cache[0].number = 4;
			Module1.num_active_vccameras = 1;
			Assert.AreNotEqual(0, Module1.check_camera_exists(Module1.vccamera_cache, 4, -1));
			Assert.AreEqual(0, Module1.check_camera_exists(Module1.vccamera_cache, 4, 0));
			// camera_cache has no active records, so even number 0 is not found there. The check
			// reads only the cache it is given, using that cache's own count.
			Assert.AreEqual(0, Module1.check_camera_exists(Module1.camera_cache, 0, -1));
		}

		static void SetText(Form f, string box, string text)
		{
			((TextBox)f.GetType().GetField(box, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = text;
		}

		static string Text(Form f, string box)
		{
			return ((TextBox)f.GetType().GetField(box, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text;
		}

		static void Calculate(Form f)
		{
			// This calls the private Calculate handler directly with a null sender.
			f.GetType().GetMethod("button47_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
		}

		[Test]
		public void Calculator_ShowsRatioAndStaticCompression_AndRefusesEmptyOrZeroPercent()
		{
			using (DynamicCalc calc = new DynamicCalc())
			{
				// Travel 3 - 1 = 2; 25 % of it is 0.5, and 2 / 0.5 = 4.
				SetText(calc, "textCalcPercent", "25");
				// With U = 3 and C = 1, the travel is 3 - 1 = 2.
				SetText(calc, "textCalcU", "3");
				SetText(calc, "textCalcC", "1");
				Calculate(calc);
				Assert.AreEqual(4.0, double.Parse(Text(calc, "textCalcResult")));
				// The static result is the percent applied to the travel: 25 % of 2 = 0.5.
				Assert.AreEqual(0.5, double.Parse(Text(calc, "textCalcResultStatic")));

				// A percent of zero or an empty percent clears both result boxes. This also
				// removes the 4 and 0.5 left from the run above.
				foreach (string percent in new string[] { "0", "" })
				{
					SetText(calc, "textCalcPercent", percent);
					Calculate(calc);
					Assert.AreEqual("", Text(calc, "textCalcResult"));
					Assert.AreEqual("", Text(calc, "textCalcResultStatic"));
				}
			}
		}
	}
}
