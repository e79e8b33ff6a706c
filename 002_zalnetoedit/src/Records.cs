/*
 * The fixed-size records that Module1's unmanaged caches hold. Form1 reads many fields through raw
 * byte offsets, so each record has an explicit layout: the sizes and offsets below are the ones
 * those readers use. A string is a zero-terminated C string in a fixed buffer; where a caller
 * takes the address of its first character, a one-byte field shares the buffer's offset. Free room
 * in a record holds the values that only the named fields reach.
 */
#pragma warning disable 1591

namespace zalneto_edit
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    public struct vector3
    {
        public float x;
        public float y;
        public float z;
    }

    /// <summary>
    /// A camera or virtual-cockpit camera, 6588 bytes. Combo settings hold their combo index and
    /// check boxes 0 or 1.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 6588)]
    public unsafe struct camera
    {
        [FieldOffset(0)] public int number;
        [FieldOffset(4)] public fixed sbyte identifier[1024];
        [FieldOffset(4)] public sbyte name;
        [FieldOffset(1028)] public fixed sbyte title[1024];
        [FieldOffset(2052)] public float chase_distance;
        [FieldOffset(2056)] public float chase_heading;
        [FieldOffset(2060)] public float chase_altitude;
        [FieldOffset(2064)] public float chase_time;
        [FieldOffset(2068)] public float cycle_radius;
        [FieldOffset(2072)] public vector3 position;
        [FieldOffset(2084)] public float rot_p;
        [FieldOffset(2088)] public float rot_b;
        [FieldOffset(2092)] public float rot_h;
        [FieldOffset(2096)] public double fixed_latitude;
        [FieldOffset(2104)] public double fixed_longitude;
        [FieldOffset(2112)] public double fixed_altitude;
        [FieldOffset(2120)] public float initial_zoom;
        [FieldOffset(2124)] public float smooth_zoom_time;
        [FieldOffset(2128)] public float zoom_pan_scalar;
        [FieldOffset(2132)] public float adjust_rate;
        [FieldOffset(2136)] public float xyz_accel;
        [FieldOffset(2140)] public float pitch_pan_rate;
        [FieldOffset(2144)] public float heading_pan_rate;
        [FieldOffset(2148)] public float pan_accel;
        [FieldOffset(2152)] public int category;
        [FieldOffset(2156)] public int origin;
        [FieldOffset(2160)] public int snap_pbh_adjust;
        [FieldOffset(2164)] public int pan_pbh_adjust;
        [FieldOffset(2168)] public int track;
        [FieldOffset(2172)] public int target_category;
        [FieldOffset(2176)] public int hotkey;
        [FieldOffset(2180)] public int show_axis;
        [FieldOffset(2184)] public int clip_mode;
        [FieldOffset(2188)] public int allow_zoom;
        [FieldOffset(2192)] public int xyz_adjust;
        [FieldOffset(2196)] public int allow_pbh_adjust;
        [FieldOffset(2200)] public int snap_pbh_return;
        [FieldOffset(2204)] public int pan_pbh_return;
        [FieldOffset(2208)] public int instance_based;
        [FieldOffset(2212)] public int show_2d_panel;
        [FieldOffset(2216)] public int show_weather;
        [FieldOffset(2220)] public int show_lensflare;
        [FieldOffset(2224)] public int transition;
        [FieldOffset(2228)] public int momentum_effect;
        [FieldOffset(2232)] public int cycle_hidden;
    }

    /// <summary>
    /// A gear point (gear_cache) or a contact point (contact_cache), 168 bytes; the contact points
    /// use the fields up to damage, the gear points all but damage.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 168)]
    public unsafe struct contact
    {
        [FieldOffset(0)] public fixed sbyte identifier[64];
        [FieldOffset(0)] public sbyte name;
        [FieldOffset(64)] public int number;
        [FieldOffset(68)] public vector3 position;
        [FieldOffset(80)] public int contact_class;
        [FieldOffset(84)] public int sound_type;
        [FieldOffset(88)] public float damage;
        [FieldOffset(92)] public float airspeed_damage;
        [FieldOffset(96)] public float airspeed_limit;
        [FieldOffset(100)] public float compression_ratio;
        [FieldOffset(104)] public float damping_ratio;
        [FieldOffset(108)] public float extension_time;
        [FieldOffset(112)] public float impact_damage;
        [FieldOffset(116)] public float retraction_time;
        [FieldOffset(120)] public float static_compression;
        [FieldOffset(124)] public float steer_angle;
        [FieldOffset(128)] public float wheel_radius;
        [FieldOffset(132)] public int brake_map;
    }

    [StructLayout(LayoutKind.Explicit, Size = 2068)]
    public unsafe struct weight_station
    {
        [FieldOffset(0)] public int number;
        [FieldOffset(4)] public fixed sbyte identifier[1024];
        [FieldOffset(4)] public sbyte name;
        [FieldOffset(1028)] public fixed sbyte title[1024];
        [FieldOffset(2052)] public float weight;
        [FieldOffset(2056)] public vector3 position;
    }

    [StructLayout(LayoutKind.Explicit, Size = 1048)]
    public unsafe struct fs_exit
    {
        [FieldOffset(0)] public int number;
        [FieldOffset(4)] public fixed sbyte identifier[1024];
        [FieldOffset(4)] public sbyte ip_name;
        [FieldOffset(1028)] public vector3 position;
        [FieldOffset(1040)] public float speed;
        [FieldOffset(1044)] public int type;
    }

    [StructLayout(LayoutKind.Explicit, Size = 1120)]
    public unsafe struct smoke
    {
        [FieldOffset(0)] public vector3 position;
        [FieldOffset(12)] public fixed sbyte effect[1024];
        [FieldOffset(1036)] public fixed sbyte identifier[80];
        [FieldOffset(1036)] public sbyte name;
        [FieldOffset(1116)] public int number;
    }

    /// <summary>
    /// A fuel tank, 112 bytes; tank_cache holds one per tank type, the slot index being the type.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 112)]
    public struct fuel_tank
    {
        [FieldOffset(84)] public int enabled;
        [FieldOffset(88)] public float usable;
        [FieldOffset(92)] public float unusable;
        [FieldOffset(96)] public int type;
        [FieldOffset(100)] public vector3 position;
    }

    /// <summary>
    /// A ballast tank, 32 bytes; ballast_cache holds one per ballast type, as tank_cache does.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    public struct ballast
    {
        [FieldOffset(0)] public int enabled;
        [FieldOffset(4)] public int type;
        [FieldOffset(8)] public float capacity;
        [FieldOffset(12)] public int valve;
        [FieldOffset(20)] public vector3 position;
    }

    public static unsafe partial class Module1
    {
        /// <summary>
        /// A material, 11664 bytes: eleven 1024-byte C strings from byte 4, then the values.
        /// mem_set_material marks an unset value with -1.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 11664)]
        public struct material
        {
            [FieldOffset(4)] public fixed sbyte identifier[1024];
            [FieldOffset(1028)] public fixed sbyte diffuse_map[1024];
            [FieldOffset(2052)] public fixed sbyte specular_map[1024];
            [FieldOffset(3076)] public fixed sbyte ambient_map[1024];
            [FieldOffset(4100)] public fixed sbyte emissive_map[1024];
            [FieldOffset(5124)] public fixed sbyte environment_map[1024];
            [FieldOffset(6148)] public fixed sbyte shininess_map[1024];
            [FieldOffset(7172)] public fixed sbyte bump_map[1024];
            [FieldOffset(8196)] public fixed sbyte displacement_map[1024];
            [FieldOffset(9220)] public fixed sbyte detail_map[1024];
            [FieldOffset(10244)] public fixed sbyte frensel_ramp[1024];
            [FieldOffset(11268)] public float environment_level_scale;
            [FieldOffset(11272)] public float detail_scale;
            [FieldOffset(11276)] public float bump_scale;
            [FieldOffset(11280)] public int assume_vertical_normal;
            [FieldOffset(11284)] public int zwrite_alpha;
            [FieldOffset(11288)] public int no_zwrite;
            [FieldOffset(11292)] public int volume_shadow;
            [FieldOffset(11296)] public int no_shadow;
            [FieldOffset(11300)] public int prelit_vertices;
            [FieldOffset(11304)] public int use_global_env;
            [FieldOffset(11308)] public int blend_env_by_inv_diffuse_alpha;
            [FieldOffset(11312)] public int blend_env_spec_alpha;
            [FieldOffset(11316)] public int fresnel_affects_diffuse;
            [FieldOffset(11320)] public int fresnel_affects_specular;
            [FieldOffset(11324)] public int fresnel_affects_env;
            [FieldOffset(11328)] public int precipitation_use;
            [FieldOffset(11332)] public int precipitation_use_offset;
            [FieldOffset(11336)] public float precipitation_use_offset_value;
            [FieldOffset(11340)] public float specular_map_power_scale;
            [FieldOffset(11344)] public int source_blend_factor;
            [FieldOffset(11348)] public int destination_blend_factor;
            [FieldOffset(11352)] public int emissive_mode;
            [FieldOffset(11356)] public int n_no_alpha;
            [FieldOffset(11360)] public int no_cull;
            [FieldOffset(11364)] public int enable_bloom;
            [FieldOffset(11368)] public int emissive_bloom_allowed;
            [FieldOffset(11372)] public int no_specular_bloom;
            [FieldOffset(11376)] public int bloom_by_copy;
            [FieldOffset(11380)] public int bloom_modulating_by_alpha;
            [FieldOffset(11384)] public float ambient_light_scale;
            [FieldOffset(11388)] public float specular_bloom_floor;
            [FieldOffset(11392)] public float diffuse_alpha_val;
            [FieldOffset(11396)] public float specular_power;
            [FieldOffset(11400)] public vector3 diffuse_color;
            [FieldOffset(11412)] public vector3 specular_color;
        }
    }
}
