/*
 * Holds the editor's data: one block of unmanaged memory per kind of record (cameras, virtual
 * cockpit cameras, materials, gear points, contact points, weight stations, exits, fuel tanks,
 * smoke emitters, ballast tanks), allocated once with Marshal.AllocHGlobal at a fixed capacity and
 * addressed as an array of the record structs in Records.cs. A num_active_* count says how many
 * records at the front of a cache are in use; the Form1 files read and write the records in place
 * through pointers. Every record not in use is kept in its unset state, the state the clear_*
 * routines produce and the gui_set_* routines show as blank boxes. Fuel and ballast tanks are
 * different: their caches have one slot per tank type, the slot index being the type, and an
 * enabled flag marks the slots in use.
 * Besides the caches, Module1 keeps the model-wide flags, the global contact values and the list
 * selections, and reads and writes all of it as a .kfg file: plain text with an INI-style section
 * per record and one [global] section, one key=value line per field.
 */
#pragma warning disable 1591

namespace zalneto_edit
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;

    public static unsafe partial class Module1
    {
        // Capacities of the caches, in records.
        public const int max_cameras = 256;
        public const int max_vccameras = 256;
        public const int max_materials = 512;
        public const int max_gears = 256;
        public const int max_contacts = 256;
        public const int max_stations = 256;
        public const int max_exits = 256;
        public const int max_smoke = 256;

        /// <summary>
        /// Slots of tank_cache and ballast_cache: one per tank type, the items of comboTankType
        /// and comboBallastType.
        /// </summary>
        public const int num_fueltank_strings = 11;
        public const int num_ballast_strings = 11;

        public static camera* camera_cache;
        public static camera* vccamera_cache;
        public static material* material_cache;
        public static contact* gear_cache;
        public static contact* contact_cache;
        public static weight_station* station_cache;
        public static fs_exit* exit_cache;
        public static fuel_tank* tank_cache;
        public static smoke* smoke_cache;
        public static ballast* ballast_cache;

        public static int num_active_cameras;
        public static int num_active_vccameras;
        public static int num_active_materials;
        public static int num_active_gears;
        public static int num_active_contacts;
        public static int num_active_stations;
        public static int num_active_exits;
        public static int num_active_smoke;

        /// <summary>
        /// Ballast slots are indexed by type, so this is not a number of tanks: it is one past the
        /// highest enabled slot (0 when none is), the bound mem_clear_ballast checks a slot
        /// against. pack_ballast and read_cfg_file set it.
        /// </summary>
        public static int num_active_ballast;

        public static int ShadowMapReady;
        public static int UnitsMetric;
        public static int uses_global_tweaks;
        public static int uses_globalcontact;

        /// <summary>
        /// The global contact values: comboGearSystem's index (4 when unset), comboEmegencyExtension's
        /// index, the tail wheel lock as 0 or 1, and the static pitch and CG height (0 when unset).
        /// </summary>
        public static int global_gear_system = 4;
        public static int global_emergency_extension;
        public static int global_tailwheel_lock;
        public static float global_static_pitch;
        public static float global_static_cg_height;

        public static int selected_camera;
        public static int selected_vccamera;
        public static int selected_gear;
        public static int selected_contact;

        /// <summary>
        /// 1 while the virtual cockpit camera tab is the active camera tab, else 0.
        /// </summary>
        public static int using_vc_cam;

        /// <summary>
        /// Allocates every cache that is not allocated yet and empties all of them: every record
        /// unset, every count, flag and selection 0 and the global contact values unset.
        /// </summary>
        public static void init_caches()
        {
            int i;

            camera_cache = (camera*)alloc(camera_cache, max_cameras * sizeof(camera));
            vccamera_cache = (camera*)alloc(vccamera_cache, max_vccameras * sizeof(camera));
            material_cache = (material*)alloc(material_cache, max_materials * sizeof(material));
            gear_cache = (contact*)alloc(gear_cache, max_gears * sizeof(contact));
            contact_cache = (contact*)alloc(contact_cache, max_contacts * sizeof(contact));
            station_cache = (weight_station*)alloc(station_cache, max_stations * sizeof(weight_station));
            exit_cache = (fs_exit*)alloc(exit_cache, max_exits * sizeof(fs_exit));
            tank_cache = (fuel_tank*)alloc(tank_cache, num_fueltank_strings * sizeof(fuel_tank));
            smoke_cache = (smoke*)alloc(smoke_cache, max_smoke * sizeof(smoke));
            ballast_cache = (ballast*)alloc(ballast_cache, num_ballast_strings * sizeof(ballast));

            for (i = 0; i < max_cameras; i++)
                clear_camera(&camera_cache[i]);
            for (i = 0; i < max_vccameras; i++)
                clear_camera(&vccamera_cache[i]);
            for (i = 0; i < max_materials; i++)
                clear_material(&material_cache[i]);
            for (i = 0; i < max_gears; i++)
                clear_contact(&gear_cache[i]);
            for (i = 0; i < max_contacts; i++)
                clear_contact(&contact_cache[i]);
            for (i = 0; i < max_stations; i++)
                clear_station(&station_cache[i]);
            for (i = 0; i < max_exits; i++)
                clear_exit(&exit_cache[i]);
            for (i = 0; i < num_fueltank_strings; i++)
                clear_tank(&tank_cache[i]);
            for (i = 0; i < max_smoke; i++)
                clear_smoke(&smoke_cache[i]);
            for (i = 0; i < num_ballast_strings; i++)
                clear_ballast(&ballast_cache[i]);

            num_active_cameras = 0;
            num_active_vccameras = 0;
            num_active_materials = 0;
            num_active_gears = 0;
            num_active_contacts = 0;
            num_active_stations = 0;
            num_active_exits = 0;
            num_active_smoke = 0;
            num_active_ballast = 0;

            ShadowMapReady = 0;
            UnitsMetric = 0;
            uses_global_tweaks = 0;
            uses_globalcontact = 0;
            global_gear_system = 4;
            global_emergency_extension = 0;
            global_tailwheel_lock = 0;
            global_static_pitch = 0f;
            global_static_cg_height = 0f;

            selected_camera = 0;
            selected_vccamera = 0;
            selected_gear = 0;
            selected_contact = 0;
            using_vc_cam = 0;
        }

        private static void* alloc(void* p, int bytes)
        {
            if (p != null)
                return p;
            return (void*)Marshal.AllocHGlobal(bytes);
        }

        /// <summary>
        /// Frees one cache and sets its field to null, so the next init_caches allocates it again.
        /// </summary>
        public static void delete(void* p)
        {
            if (p == null)
                return;
            Marshal.FreeHGlobal((IntPtr)p);
            if (p == camera_cache) camera_cache = null;
            if (p == vccamera_cache) vccamera_cache = null;
            if (p == material_cache) material_cache = null;
            if (p == gear_cache) gear_cache = null;
            if (p == contact_cache) contact_cache = null;
            if (p == station_cache) station_cache = null;
            if (p == exit_cache) exit_cache = null;
            if (p == tank_cache) tank_cache = null;
            if (p == smoke_cache) smoke_cache = null;
            if (p == ballast_cache) ballast_cache = null;
        }

        private static void zero(void* p, int bytes)
        {
            byte* b = (byte*)p;
            for (int n = 0; n < bytes; n++)
                b[n] = 0;
        }

        //--- clear routines: each resets one record to its unset state

        public static void clear_camera(camera* p)
        {
            zero(p, sizeof(camera));
        }

        public static void clear_contact(contact* p)
        {
            zero(p, sizeof(contact));
        }

        public static void clear_smoke(smoke* p)
        {
            zero(p, sizeof(smoke));
        }

        /// <summary>
        /// The unset ballast tank is disabled and has type -1, which no slot uses, so the
        /// duplicate-type check in button72_Click never matches it.
        /// </summary>
        public static void clear_ballast(ballast* p)
        {
            zero(p, sizeof(ballast));
            p->type = -1;
        }

        /// <summary>
        /// gui_set_material shows -1 as a blank box and a colour of -1 as "(none)", so every float
        /// of the unset material is -1; strings are empty and flags and combo indexes 0.
        /// </summary>
        public static void clear_material(material* p)
        {
            zero(p, sizeof(material));
            p->environment_level_scale = -1f;
            p->detail_scale = -1f;
            p->bump_scale = -1f;
            p->precipitation_use_offset_value = -1f;
            p->specular_map_power_scale = -1f;
            p->ambient_light_scale = -1f;
            p->specular_bloom_floor = -1f;
            p->diffuse_alpha_val = -1f;
            p->specular_power = -1f;
            p->diffuse_color.x = -1f;
            p->diffuse_color.y = -1f;
            p->diffuse_color.z = -1f;
            p->specular_color.x = -1f;
            p->specular_color.y = -1f;
            p->specular_color.z = -1f;
        }

        /// <summary>
        /// gui_set_exit shows the speed only above -1, so the unset exit has speed -1.
        /// </summary>
        public static void clear_exit(fs_exit* p)
        {
            zero(p, sizeof(fs_exit));
            p->speed = -1f;
        }

        /// <summary>
        /// gui_set_station shows the weight only above -1, so the unset station has weight -1.
        /// </summary>
        public static void clear_station(weight_station* p)
        {
            zero(p, sizeof(weight_station));
            p->weight = -1f;
        }

        /// <summary>
        /// Like clear_ballast: disabled, type -1, for the duplicate-type check in button62_Click.
        /// </summary>
        public static void clear_tank(fuel_tank* p)
        {
            zero(p, sizeof(fuel_tank));
            p->type = -1;
        }

        //--- C strings: one byte per char, zero-terminated

        /// <summary>
        /// Copies each char truncated to one signed byte, then a terminating 0, so b must hold at
        /// least s.Length + 1 bytes.
        /// </summary>
        public static void string_to_c(string s, sbyte* b)
        {
            int n = 0;
            for (n = 0; n < s.Length; n++) b[n] = (sbyte)s[n];
            b[n] = 0;
        }

        /// <summary>
        /// Reads up to the first zero byte; each sbyte is sign-extended when cast to char.
        /// </summary>
        public static string c_to_string(sbyte* b)
        {
            int n = 0;

            StringBuilder ret = new StringBuilder();

            while (b[n] != 0)
            {
                ret.Append((char)b[n]);
                n++;
            }

            return ret.ToString();
        }

        //--- packing: a record whose name was cleared is dropped, the rest close up in order

        private static int camera_count(camera* cache)
        {
            return cache == vccamera_cache ? num_active_vccameras : num_active_cameras;
        }

        private static int contact_count(contact* cache)
        {
            return cache == gear_cache ? num_active_gears : num_active_contacts;
        }

        /// <summary>
        /// Packs camera_cache or vccamera_cache and returns its new count; the caller stores it.
        /// </summary>
        public static int pack_cameras(camera* cache)
        {
            int i, n = 0, count = camera_count(cache);
            for (i = 0; i < count; i++)
                if (cache[i].name != 0)
                    cache[n++] = cache[i];
            for (i = n; i < count; i++)
                clear_camera(&cache[i]);
            return n;
        }

        /// <summary>
        /// Packs gear_cache or contact_cache and returns its new count; the caller stores it.
        /// </summary>
        public static int pack_contacts(contact* cache)
        {
            int i, n = 0, count = contact_count(cache);
            for (i = 0; i < count; i++)
                if (cache[i].name != 0)
                    cache[n++] = cache[i];
            for (i = n; i < count; i++)
                clear_contact(&cache[i]);
            return n;
        }

        public static void pack_materials()
        {
            int i, n = 0;
            for (i = 0; i < num_active_materials; i++)
                if (material_cache[i].identifier[0] != 0)
                    material_cache[n++] = material_cache[i];
            for (i = n; i < num_active_materials; i++)
                clear_material(&material_cache[i]);
            num_active_materials = n;
        }

        public static void pack_stations()
        {
            int i, n = 0;
            for (i = 0; i < num_active_stations; i++)
                if (station_cache[i].name != 0)
                    station_cache[n++] = station_cache[i];
            for (i = n; i < num_active_stations; i++)
                clear_station(&station_cache[i]);
            num_active_stations = n;
        }

        public static void pack_exits()
        {
            int i, n = 0;
            for (i = 0; i < num_active_exits; i++)
                if (exit_cache[i].ip_name != 0)
                    exit_cache[n++] = exit_cache[i];
            for (i = n; i < num_active_exits; i++)
                clear_exit(&exit_cache[i]);
            num_active_exits = n;
        }

        public static void pack_smoke()
        {
            int i, n = 0;
            for (i = 0; i < num_active_smoke; i++)
                if (smoke_cache[i].name != 0)
                    smoke_cache[n++] = smoke_cache[i];
            for (i = n; i < num_active_smoke; i++)
                clear_smoke(&smoke_cache[i]);
            num_active_smoke = n;
        }

        /// <summary>
        /// Moves every enabled tank to the slot of its type and leaves every other slot unset, so
        /// a disabled slot keeps no type the duplicate-type check could find.
        /// </summary>
        public static void pack_tanks()
        {
            int i;
            fuel_tank* packed = stackalloc fuel_tank[num_fueltank_strings];
            for (i = 0; i < num_fueltank_strings; i++)
                clear_tank(&packed[i]);
            for (i = 0; i < num_fueltank_strings; i++)
                if (tank_cache[i].enabled != 0 && tank_cache[i].type >= 0 && tank_cache[i].type < num_fueltank_strings)
                    packed[tank_cache[i].type] = tank_cache[i];
            for (i = 0; i < num_fueltank_strings; i++)
                tank_cache[i] = packed[i];
        }

        /// <summary>
        /// As pack_tanks, for the ballast tanks; then sets num_active_ballast.
        /// </summary>
        public static void pack_ballast()
        {
            int i;
            ballast* packed = stackalloc ballast[num_ballast_strings];
            for (i = 0; i < num_ballast_strings; i++)
                clear_ballast(&packed[i]);
            for (i = 0; i < num_ballast_strings; i++)
                if (ballast_cache[i].enabled != 0 && ballast_cache[i].type >= 0 && ballast_cache[i].type < num_ballast_strings)
                    packed[ballast_cache[i].type] = ballast_cache[i];
            num_active_ballast = 0;
            for (i = 0; i < num_ballast_strings; i++)
            {
                ballast_cache[i] = packed[i];
                if (packed[i].enabled != 0)
                    num_active_ballast = i + 1;
            }
        }

        //--- duplicate numbers: nonzero when a record other than 'selected' has the number

        /// <summary>
        /// cache is camera_cache or vccamera_cache; the records checked are those its own count
        /// covers.
        /// </summary>
        public static int check_camera_exists(camera* cache, int number, int selected)
        {
            for (int i = 0; i < camera_count(cache); i++)
                if (i != selected && cache[i].number == number)
                    return 1;
            return 0;
        }

        public static int check_gear_exists(int number, int selected)
        {
            for (int i = 0; i < num_active_gears; i++)
                if (i != selected && gear_cache[i].number == number)
                    return 1;
            return 0;
        }

        public static int check_contact_exists(int number, int selected)
        {
            for (int i = 0; i < num_active_contacts; i++)
                if (i != selected && contact_cache[i].number == number)
                    return 1;
            return 0;
        }

        public static int check_weight_exists(int number, int selected)
        {
            for (int i = 0; i < num_active_stations; i++)
                if (i != selected && station_cache[i].number == number)
                    return 1;
            return 0;
        }

        public static int check_exit_exists(int number, int selected)
        {
            for (int i = 0; i < num_active_exits; i++)
                if (i != selected && exit_cache[i].number == number)
                    return 1;
            return 0;
        }

        public static int check_smoke_exists(int number, int selected)
        {
            for (int i = 0; i < num_active_smoke; i++)
                if (i != selected && smoke_cache[i].number == number)
                    return 1;
            return 0;
        }

        //--- the dynamic compression calculator

        /// <summary>
        /// The compression ratio: the gear's travel (uncompressed minus compressed Y) divided by
        /// its static compression.
        /// </summary>
        public static double compute_gear_compression(double percent, double uncompressed, double compressed)
        {
            return (uncompressed - compressed) / compute_static_compression(percent, uncompressed, compressed);
        }

        /// <summary>
        /// The static compression: percent of the gear's travel (uncompressed minus compressed Y).
        /// </summary>
        public static double compute_static_compression(double percent, double uncompressed, double compressed)
        {
            return (uncompressed - compressed) * percent / 100.0;
        }

        //--- the .kfg file

        /// <summary>
        /// Writes everything read_cfg_file reads back: the [global] section, then one section per
        /// active record, named by its kind and index (for tanks and ballast, by slot), e.g.
        /// [camera.0], [fueltank.3]. Numbers use the invariant culture.
        /// </summary>
        public static void write_cfg_file(string path)
        {
            int i;

            using (StreamWriter w = new StreamWriter(path))
            {
                kfg_io io = new kfg_io(w);
                w.WriteLine("; ZalneTo_Edit data file");
                io.section("global");
                global_values(io);
                for (i = 0; i < num_active_materials; i++)
                {
                    io.section("material." + i);
                    material_values(io, &material_cache[i]);
                }
                for (i = 0; i < num_active_cameras; i++)
                {
                    io.section("camera." + i);
                    camera_values(io, &camera_cache[i]);
                }
                for (i = 0; i < num_active_vccameras; i++)
                {
                    io.section("vccamera." + i);
                    camera_values(io, &vccamera_cache[i]);
                }
                for (i = 0; i < num_active_gears; i++)
                {
                    io.section("gear." + i);
                    contact_values(io, &gear_cache[i]);
                }
                for (i = 0; i < num_active_contacts; i++)
                {
                    io.section("contact." + i);
                    contact_values(io, &contact_cache[i]);
                }
                for (i = 0; i < num_active_stations; i++)
                {
                    io.section("station." + i);
                    station_values(io, &station_cache[i]);
                }
                for (i = 0; i < num_active_exits; i++)
                {
                    io.section("exit." + i);
                    exit_values(io, &exit_cache[i]);
                }
                for (i = 0; i < num_fueltank_strings; i++)
                {
                    if (tank_cache[i].enabled == 0)
                        continue;
                    io.section("fueltank." + i);
                    tank_values(io, &tank_cache[i]);
                }
                for (i = 0; i < num_active_smoke; i++)
                {
                    io.section("smoke." + i);
                    smoke_values(io, &smoke_cache[i]);
                }
                for (i = 0; i < num_ballast_strings; i++)
                {
                    if (ballast_cache[i].enabled == 0)
                        continue;
                    io.section("ballast." + i);
                    ballast_values(io, &ballast_cache[i]);
                }
            }
        }

        /// <summary>
        /// Empties the caches, then reads a file written by write_cfg_file. Each record section is
        /// appended to its cache in file order (a fuel or ballast tank goes to the slot of its
        /// type); sections past a cache's capacity, unknown sections and keys, and values that do
        /// not parse are skipped, leaving the unset value. Blank lines and lines starting with ';'
        /// are ignored.
        /// </summary>
        public static void read_cfg_file(string path)
        {
            string section = null;
            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            init_caches();

            foreach (string line in File.ReadAllLines(path))
            {
                string trimmed = line.Trim();
                if (trimmed.Length == 0 || trimmed.StartsWith(";"))
                    continue;
                if (trimmed.StartsWith("[") && trimmed.EndsWith("]"))
                {
                    if (section != null)
                        read_section(section, new kfg_io(values));
                    section = trimmed.Substring(1, trimmed.Length - 2).Trim();
                    values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    continue;
                }
                // The value is everything after the first '=', spaces included.
                int eq = line.IndexOf('=');
                if (eq > 0)
                    values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1);
            }
            if (section != null)
                read_section(section, new kfg_io(values));

            pack_ballast();
        }

        private static void read_section(string section, kfg_io io)
        {
            int dot = section.IndexOf('.');
            string kind = (dot < 0 ? section : section.Substring(0, dot)).ToLowerInvariant();

            switch (kind)
            {
                case "global":
                    global_values(io);
                    break;
                case "material":
                    if (num_active_materials < max_materials)
                        material_values(io, &material_cache[num_active_materials++]);
                    break;
                case "camera":
                    if (num_active_cameras < max_cameras)
                        camera_values(io, &camera_cache[num_active_cameras++]);
                    break;
                case "vccamera":
                    if (num_active_vccameras < max_vccameras)
                        camera_values(io, &vccamera_cache[num_active_vccameras++]);
                    break;
                case "gear":
                    if (num_active_gears < max_gears)
                        contact_values(io, &gear_cache[num_active_gears++]);
                    break;
                case "contact":
                    if (num_active_contacts < max_contacts)
                        contact_values(io, &contact_cache[num_active_contacts++]);
                    break;
                case "station":
                    if (num_active_stations < max_stations)
                        station_values(io, &station_cache[num_active_stations++]);
                    break;
                case "exit":
                    if (num_active_exits < max_exits)
                        exit_values(io, &exit_cache[num_active_exits++]);
                    break;
                case "smoke":
                    if (num_active_smoke < max_smoke)
                        smoke_values(io, &smoke_cache[num_active_smoke++]);
                    break;
                case "fueltank":
                    {
                        fuel_tank t;
                        clear_tank(&t);
                        tank_values(io, &t);
                        if (t.enabled != 0 && t.type >= 0 && t.type < num_fueltank_strings)
                            tank_cache[t.type] = t;
                    }
                    break;
                case "ballast":
                    {
                        ballast b;
                        clear_ballast(&b);
                        ballast_values(io, &b);
                        if (b.enabled != 0 && b.type >= 0 && b.type < num_ballast_strings)
                            ballast_cache[b.type] = b;
                    }
                    break;
            }
        }

        // One routine per kind lists its values by key; the same list serves writing and reading.

        private static void global_values(kfg_io io)
        {
            int shadow = ShadowMapReady, metric = UnitsMetric, tweaks = uses_global_tweaks, globalcontact = uses_globalcontact;
            int gear_system = global_gear_system, extension = global_emergency_extension, tailwheel = global_tailwheel_lock;
            float pitch = global_static_pitch, cg_height = global_static_cg_height;

            io.int_value("ShadowMapReady", &shadow);
            io.int_value("UnitsMetric", &metric);
            io.int_value("uses_global_tweaks", &tweaks);
            io.int_value("uses_globalcontact", &globalcontact);
            io.int_value("gear_system", &gear_system);
            io.int_value("emergency_extension", &extension);
            io.int_value("tailwheel_lock", &tailwheel);
            io.float_value("static_pitch", &pitch);
            io.float_value("static_cg_height", &cg_height);

            ShadowMapReady = shadow;
            UnitsMetric = metric;
            uses_global_tweaks = tweaks;
            uses_globalcontact = globalcontact;
            global_gear_system = gear_system;
            global_emergency_extension = extension;
            global_tailwheel_lock = tailwheel;
            global_static_pitch = pitch;
            global_static_cg_height = cg_height;
        }

        private static void camera_values(kfg_io io, camera* p)
        {
            io.int_value("number", &p->number);
            io.string_value("identifier", p->identifier, 1024);
            io.string_value("title", p->title, 1024);
            io.float_value("chase_distance", &p->chase_distance);
            io.float_value("chase_heading", &p->chase_heading);
            io.float_value("chase_altitude", &p->chase_altitude);
            io.float_value("chase_time", &p->chase_time);
            io.float_value("cycle_radius", &p->cycle_radius);
            io.vector_value("position", &p->position);
            io.float_value("rot_p", &p->rot_p);
            io.float_value("rot_b", &p->rot_b);
            io.float_value("rot_h", &p->rot_h);
            io.double_value("fixed_latitude", &p->fixed_latitude);
            io.double_value("fixed_longitude", &p->fixed_longitude);
            io.double_value("fixed_altitude", &p->fixed_altitude);
            io.float_value("initial_zoom", &p->initial_zoom);
            io.float_value("smooth_zoom_time", &p->smooth_zoom_time);
            io.float_value("zoom_pan_scalar", &p->zoom_pan_scalar);
            io.float_value("adjust_rate", &p->adjust_rate);
            io.float_value("xyz_accel", &p->xyz_accel);
            io.float_value("pitch_pan_rate", &p->pitch_pan_rate);
            io.float_value("heading_pan_rate", &p->heading_pan_rate);
            io.float_value("pan_accel", &p->pan_accel);
            io.int_value("category", &p->category);
            io.int_value("origin", &p->origin);
            io.int_value("snap_pbh_adjust", &p->snap_pbh_adjust);
            io.int_value("pan_pbh_adjust", &p->pan_pbh_adjust);
            io.int_value("track", &p->track);
            io.int_value("target_category", &p->target_category);
            io.int_value("hotkey", &p->hotkey);
            io.int_value("show_axis", &p->show_axis);
            io.int_value("clip_mode", &p->clip_mode);
            io.int_value("allow_zoom", &p->allow_zoom);
            io.int_value("xyz_adjust", &p->xyz_adjust);
            io.int_value("allow_pbh_adjust", &p->allow_pbh_adjust);
            io.int_value("snap_pbh_return", &p->snap_pbh_return);
            io.int_value("pan_pbh_return", &p->pan_pbh_return);
            io.int_value("instance_based", &p->instance_based);
            io.int_value("show_2d_panel", &p->show_2d_panel);
            io.int_value("show_weather", &p->show_weather);
            io.int_value("show_lensflare", &p->show_lensflare);
            io.int_value("transition", &p->transition);
            io.int_value("momentum_effect", &p->momentum_effect);
            io.int_value("cycle_hidden", &p->cycle_hidden);
        }

        private static void material_values(kfg_io io, material* p)
        {
            io.string_value("identifier", p->identifier, 1024);
            io.string_value("diffuse_map", p->diffuse_map, 1024);
            io.string_value("specular_map", p->specular_map, 1024);
            io.string_value("ambient_map", p->ambient_map, 1024);
            io.string_value("emissive_map", p->emissive_map, 1024);
            io.string_value("environment_map", p->environment_map, 1024);
            io.string_value("shininess_map", p->shininess_map, 1024);
            io.string_value("bump_map", p->bump_map, 1024);
            io.string_value("displacement_map", p->displacement_map, 1024);
            io.string_value("detail_map", p->detail_map, 1024);
            io.string_value("frensel_ramp", p->frensel_ramp, 1024);
            io.float_value("environment_level_scale", &p->environment_level_scale);
            io.float_value("detail_scale", &p->detail_scale);
            io.float_value("bump_scale", &p->bump_scale);
            io.int_value("assume_vertical_normal", &p->assume_vertical_normal);
            io.int_value("zwrite_alpha", &p->zwrite_alpha);
            io.int_value("no_zwrite", &p->no_zwrite);
            io.int_value("volume_shadow", &p->volume_shadow);
            io.int_value("no_shadow", &p->no_shadow);
            io.int_value("prelit_vertices", &p->prelit_vertices);
            io.int_value("use_global_env", &p->use_global_env);
            io.int_value("blend_env_by_inv_diffuse_alpha", &p->blend_env_by_inv_diffuse_alpha);
            io.int_value("blend_env_spec_alpha", &p->blend_env_spec_alpha);
            io.int_value("fresnel_affects_diffuse", &p->fresnel_affects_diffuse);
            io.int_value("fresnel_affects_specular", &p->fresnel_affects_specular);
            io.int_value("fresnel_affects_env", &p->fresnel_affects_env);
            io.int_value("precipitation_use", &p->precipitation_use);
            io.int_value("precipitation_use_offset", &p->precipitation_use_offset);
            io.float_value("precipitation_use_offset_value", &p->precipitation_use_offset_value);
            io.float_value("specular_map_power_scale", &p->specular_map_power_scale);
            io.int_value("source_blend_factor", &p->source_blend_factor);
            io.int_value("destination_blend_factor", &p->destination_blend_factor);
            io.int_value("emissive_mode", &p->emissive_mode);
            io.int_value("n_no_alpha", &p->n_no_alpha);
            io.int_value("no_cull", &p->no_cull);
            io.int_value("enable_bloom", &p->enable_bloom);
            io.int_value("emissive_bloom_allowed", &p->emissive_bloom_allowed);
            io.int_value("no_specular_bloom", &p->no_specular_bloom);
            io.int_value("bloom_by_copy", &p->bloom_by_copy);
            io.int_value("bloom_modulating_by_alpha", &p->bloom_modulating_by_alpha);
            io.float_value("ambient_light_scale", &p->ambient_light_scale);
            io.float_value("specular_bloom_floor", &p->specular_bloom_floor);
            io.float_value("diffuse_alpha_val", &p->diffuse_alpha_val);
            io.float_value("specular_power", &p->specular_power);
            io.vector_value("diffuse_color", &p->diffuse_color);
            io.vector_value("specular_color", &p->specular_color);
        }

        private static void contact_values(kfg_io io, contact* p)
        {
            io.string_value("identifier", p->identifier, 64);
            io.int_value("number", &p->number);
            io.vector_value("position", &p->position);
            io.int_value("contact_class", &p->contact_class);
            io.int_value("sound_type", &p->sound_type);
            io.float_value("damage", &p->damage);
            io.float_value("airspeed_damage", &p->airspeed_damage);
            io.float_value("airspeed_limit", &p->airspeed_limit);
            io.float_value("compression_ratio", &p->compression_ratio);
            io.float_value("damping_ratio", &p->damping_ratio);
            io.float_value("extension_time", &p->extension_time);
            io.float_value("impact_damage", &p->impact_damage);
            io.float_value("retraction_time", &p->retraction_time);
            io.float_value("static_compression", &p->static_compression);
            io.float_value("steer_angle", &p->steer_angle);
            io.float_value("wheel_radius", &p->wheel_radius);
            io.int_value("brake_map", &p->brake_map);
        }

        private static void station_values(kfg_io io, weight_station* p)
        {
            io.int_value("number", &p->number);
            io.string_value("identifier", p->identifier, 1024);
            io.string_value("title", p->title, 1024);
            io.float_value("weight", &p->weight);
            io.vector_value("position", &p->position);
        }

        private static void exit_values(kfg_io io, fs_exit* p)
        {
            io.int_value("number", &p->number);
            io.string_value("ip_name", p->identifier, 1024);
            io.vector_value("position", &p->position);
            io.float_value("speed", &p->speed);
            io.int_value("type", &p->type);
        }

        private static void tank_values(kfg_io io, fuel_tank* p)
        {
            io.int_value("enabled", &p->enabled);
            io.int_value("type", &p->type);
            io.float_value("usable", &p->usable);
            io.float_value("unusable", &p->unusable);
            io.vector_value("position", &p->position);
        }

        private static void smoke_values(kfg_io io, smoke* p)
        {
            io.int_value("number", &p->number);
            io.string_value("identifier", p->identifier, 80);
            io.string_value("effect", p->effect, 1024);
            io.vector_value("position", &p->position);
        }

        private static void ballast_values(kfg_io io, ballast* p)
        {
            io.int_value("enabled", &p->enabled);
            io.int_value("type", &p->type);
            io.float_value("capacity", &p->capacity);
            io.int_value("valve", &p->valve);
            io.vector_value("position", &p->position);
        }

        /// <summary>
        /// Moves one value between a field and the file: made with a writer, each call writes a
        /// key=value line; made with a section's values, each call parses the value of its key
        /// into the field, if the key is there and parses.
        /// </summary>
        private sealed class kfg_io
        {
            private readonly StreamWriter writer;
            private readonly Dictionary<string, string> values;

            public kfg_io(StreamWriter w)
            {
                writer = w;
            }

            public kfg_io(Dictionary<string, string> v)
            {
                values = v;
            }

            public void section(string name)
            {
                writer.WriteLine();
                writer.WriteLine("[" + name + "]");
            }

            private void put(string key, string value)
            {
                writer.WriteLine(key + "=" + value);
            }

            public void int_value(string key, int* p)
            {
                int n;
                if (writer != null)
                    put(key, (*p).ToString(CultureInfo.InvariantCulture));
                else if (values.ContainsKey(key) && int.TryParse(values[key], NumberStyles.Integer, CultureInfo.InvariantCulture, out n))
                    *p = n;
            }

            public void float_value(string key, float* p)
            {
                float f;
                if (writer != null)
                    put(key, (*p).ToString("R", CultureInfo.InvariantCulture));
                else if (values.ContainsKey(key) && float.TryParse(values[key], NumberStyles.Float, CultureInfo.InvariantCulture, out f))
                    *p = f;
            }

            public void double_value(string key, double* p)
            {
                double d;
                if (writer != null)
                    put(key, (*p).ToString("R", CultureInfo.InvariantCulture));
                else if (values.ContainsKey(key) && double.TryParse(values[key], NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                    *p = d;
            }

            public void vector_value(string key, vector3* p)
            {
                float_value(key + "_x", &p->x);
                float_value(key + "_y", &p->y);
                float_value(key + "_z", &p->z);
            }

            /// <summary>
            /// A C string in a buffer of size bytes; a longer value read back is cut to fit.
            /// </summary>
            public void string_value(string key, sbyte* p, int size)
            {
                if (writer != null)
                    put(key, c_to_string(p));
                else if (values.ContainsKey(key))
                {
                    string s = values[key];
                    if (s.Length > size - 1)
                        s = s.Substring(0, size - 1);
                    string_to_c(s, p);
                }
            }
        }
    }
}
