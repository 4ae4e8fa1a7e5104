/*
 * Describes one button: its label, icon and colours, background and border styling, position and
 * size, and a list of events to fire.
 */
using System.Collections.Generic;
namespace Privonex.toutiaoapi.Api
{
	public class ButtonAssembly
	{
		private string _name;

		private string _icon;

		private string _text;

		private string _color;

		/// <summary>
		/// Numeric styling fields are nullable floats, so an unset value stays null and can be told
		/// apart from an explicit 0.
		/// </summary>
		private float? _fontSize;

		private string _bgType;

		private string _bgColor;

		private string _bgImage;

		private string _borderColor;

		private float? _borderWidth;

		private float? _borderRadius;

		/// <summary>
		/// Null until assigned, so callers must set a list before adding events, or Add throws
		/// NullReferenceException.
		/// </summary>
		private List<Event> _events;

		/// <summary>
		/// Position and size are four separate nullable floats; nothing here checks that width or
		/// height is positive.
		/// </summary>
		private float? _x;

		private float? _y;

		private float? _width;

		private float? _height;

		private string _float;

		public string name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public string icon
		{
			get
			{
				return _icon;
			}
			set
			{
				_icon = value;
			}
		}

		public string text
		{
			get
			{
				return _text;
			}
			set
			{
				_text = value;
			}
		}

		public string color
		{
			get
			{
				return _color;
			}
			set
			{
				_color = value;
			}
		}

		public float? font_size
		{
			get
			{
				return _fontSize;
			}
			set
			{
				_fontSize = value;
			}
		}

		public string bg_type
		{
			get
			{
				return _bgType;
			}
			set
			{
				_bgType = value;
			}
		}

		public string bg_color
		{
			get
			{
				return _bgColor;
			}
			set
			{
				_bgColor = value;
			}
		}

		public string bg_image
		{
			get
			{
				return _bgImage;
			}
			set
			{
				_bgImage = value;
			}
		}

		public string border_color
		{
			get
			{
				return _borderColor;
			}
			set
			{
				_borderColor = value;
			}
		}

		public float? border_width
		{
			get
			{
				return _borderWidth;
			}
			set
			{
				_borderWidth = value;
			}
		}

		public float? border_radius
		{
			get
			{
				return _borderRadius;
			}
			set
			{
				_borderRadius = value;
			}
		}

		public List<Event> events
		{
			get
			{
				return _events;
			}
			set
			{
				_events = value;
			}
		}

		public float? x
		{
			get
			{
				return _x;
			}
			set
			{
				_x = value;
			}
		}

		public float? y
		{
			get
			{
				return _y;
			}
			set
			{
				_y = value;
			}
		}

		public float? width
		{
			get
			{
				return _width;
			}
			set
			{
				_width = value;
			}
		}

		public float? height
		{
			get
			{
				return _height;
			}
			set
			{
				_height = value;
			}
		}

		/// <summary>
		/// The at sign is needed because float is a C# keyword; the property's actual name is
		/// float, which is what reflection and name-based serializers see.
		/// </summary>
		public string @float
		{
			get
			{
				return _float;
			}
			set
			{
				_float = value;
			}
		}
	}
}
