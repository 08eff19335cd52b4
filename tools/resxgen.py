#!/usr/bin/env python3
# resxgen.py -- writes <Class>.resx beside the NORTANIX forms, with every key their Designer code
# reads through ComponentResourceManager (GetObject/GetString/ApplyResources), typed as the casts
# show, captions derived from control names, and a plain working layout (Location/Size/Dock).
#
# usage: resxgen.py <NORTANIX/src> [<stubs/DevExpress>] [Class ...]
#   With class names, only those classes' .resx are (re)written; else all classes that use
#   ComponentResourceManager. Enum values are written by their type (the stand-in DevExpress
#   assembly's enums are looked up in its sources; an enum the stand-in lacks is written as its
#   underlying Int32, which the Designer's unboxing cast accepts too).
import re, os, sys, glob
from xml.sax.saxutils import escape

SRC = os.path.abspath(sys.argv[1])
STUB = os.path.abspath(sys.argv[2]) if len(sys.argv) > 2 and os.path.isdir(sys.argv[2]) else None
ONLY = set(sys.argv[3:] if STUB else sys.argv[2:])

# ---------------------------------------------------------------- stub enums
STUB_ENUMS = {}   # short name -> (full name, [members])
if STUB:
    for f in glob.glob(os.path.join(STUB, "**", "*.cs"), recursive=True):
        t = open(f, encoding="utf-8-sig", errors="replace").read()
        for ns in re.finditer(r"namespace\s+([\w.]+)\s*\{", t):
            pass
        # walk namespaces by position
        nss = [(m.start(), m.group(1)) for m in re.finditer(r"namespace\s+([\w.]+)\s*[{;]", t)]
        for m in re.finditer(r"\benum\s+(\w+)\s*(?::\s*\w+\s*)?\{([^}]*)\}", t):
            ns = ""
            for p, n in nss:
                if p < m.start(): ns = n
            mem = [re.sub(r"\s*=.*", "", x).strip() for x in re.sub(r"//[^\n]*", "", m.group(2)).split(",")]
            mem = [x for x in mem if re.match(r"^\w+$", x)]
            STUB_ENUMS[m.group(1)] = (ns + "." + m.group(1) if ns else m.group(1), mem)

# enums: short name -> (full name, assembly, preferred members)
ENUMS = {
    "ButtonPredefines": ("DevExpress.XtraEditors.Controls.ButtonPredefines", "DevExpress", ["Combo"]),
    "ToolTipIconType": ("DevExpress.Utils.ToolTipIconType", "DevExpress", ["None"]),
    "VertAlignment": ("DevExpress.Utils.VertAlignment", "DevExpress", ["Center", "Default"]),
    "HorzAlignment": ("DevExpress.Utils.HorzAlignment", "DevExpress", ["Center", "Default"]),
    "ToolTipAnchor": ("DevExpress.Utils.ToolTipAnchor", "DevExpress", ["Default"]),
    "DefaultBoolean": ("DevExpress.Utils.DefaultBoolean", "DevExpress", ["Default"]),
    "NavigatorButtonsTextLocation": ("DevExpress.XtraEditors.NavigatorButtonsTextLocation", "DevExpress", ["Center", "None"]),
    "ButtonStyle": ("DevExpress.XtraBars.Docking2010.ButtonStyle", "DevExpress", ["PushButton"]),
    "LegendAlignmentHorizontal": ("DevExpress.XtraCharts.LegendAlignmentHorizontal", "DevExpress", ["Right"]),
    "ImeMode": ("System.Windows.Forms.ImeMode", "System.Windows.Forms", ["NoControl"]),
    "ImageLayout": ("System.Windows.Forms.ImageLayout", "System.Windows.Forms", ["Tile"]),
    "AnchorStyles": ("System.Windows.Forms.AnchorStyles", "System.Windows.Forms", ["Top, Left"]),
    "DockStyle": ("System.Windows.Forms.DockStyle", "System.Windows.Forms", ["None"]),
}
WINFORMS_ENUMS = {"ImeMode", "ImageLayout", "AnchorStyles", "DockStyle"}

ASM = {"System.Drawing": "System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
       "System.Windows.Forms": "System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
       "mscorlib": "mscorlib"}

# ---------------------------------------------------------------- captions
PREFIXES = sorted("""barButtonItem barSubItem barCheckItem barStaticItem barHeaderItem barEditItem ribbonPageGroup
ribbonPageCategory ribbonPage labelControl simpleButton checkEdit textEdit comboBoxEdit spinEdit memoExEdit memoEdit
buttonEdit dateEdit timeEdit groupControl groupBox panelControl dockPanel tabNavigationPage xtraTabPage xtraTabControl
treeListColumn gridColumn navBarGroup navBarItem radioGroup label button checkBox toolStripMenuItem ToolStripMenuItem
tabPage layoutControlItem colorPickEdit lookUpEdit gridLookUpEdit treeListLookUpEdit checkedListBoxControl
listBoxControl gridControl treeList tabPane splitContainerControl pictureEdit progressBarControl
marqueeProgressBarControl textBox comboBox dateTimePicker col column repositoryItem""".split(), key=len, reverse=True)
ABBR = {"Pro": "Project", "Cfg": "Config", "Obj": "Object", "Dev": "Device", "Del": "Delete", "Cpy": "Copy",
        "Dft": "Default", "Addr": "Address", "Num": "Number", "Ver": "Version", "Param": "Parameters",
        "Lan": "Language", "Pwd": "Password", "Pass": "Password", "Mod": "Module", "MB": "Modbus", "BN": "BACnet",
        "Bacnet": "BACnet", "Net": "Network", "Chk": "Check", "Inst": "Instance", "Sch": "Schedule",
        "Tm": "Time", "Cur": "Current", "Idx": "Index", "Desc": "Description", "Val": "Value", "Prop": "Property",
        "Info": "Info", "Cmp": "Compare", "Cnt": "Count", "Srv": "Server", "Msg": "Message", "Btn": "",
        "RM": "", "Bak": "Backup", "Pri": "Priority", "Rcd": "Record", "Upd": "Update", "Src": "Source",
        "Dst": "Destination", "Tmp": "Template", "Auth": "Auth", "Sel": "Select", "Sim": "Simulator",
        "Simu": "Simulator"}


def words(name):
    for p in PREFIXES:
        if name.startswith(p) and len(name) > len(p):
            name = name[len(p):]
            break
    name = name.lstrip("_")
    ws = re.findall(r"[A-Z]+(?=[A-Z][a-z]|\d|_|$)|[A-Z]?[a-z]+|\d+", name)
    out = [ABBR.get(w, w) for w in ws]
    return " ".join(w for w in out if w)


def caption(name):
    c = words(name)
    return c[:1].upper() + c[1:] if c else name

# ---------------------------------------------------------------- control kinds
NONCONTROL = re.compile(r"(BarButtonItem|BarSubItem|BarCheckItem|BarStaticItem|BarHeaderItem|BarEditItem|BarItem|RibbonPage"
                        r"|RibbonPageGroup|RibbonPageCategory|SkinRibbonGalleryBarItem|GridColumn|TreeListColumn|GridView|BandedGridView"
                        r"|RepositoryItem\w*|PopupMenu|RadialMenu|ToolTipController|BarManager|Bar|DockManager|MyDockManager"
                        r"|DocumentManager|TabbedView|WidgetView|StackGroup|ImageCollection|NotifyIcon|ContextMenuStrip"
                        r"|ToolStripMenuItem|Timer|DockPanel|NavBarGroup|NavBarItem|BehaviorManager|PersistentRepository"
                        r"|SplashScreenManager|\w*Component|\w*Gauge|Document|\w*ImageOptions|TabNavigationPage|XtraTabPage"
                        r"|BarDockControl|RibbonStatusBar|RibbonControl|LayoutControlItem|LayoutControlGroup)$")
CAPTIONED = re.compile(r"(Label|LabelControl|SimpleButton|Button|CheckBox|GroupBox|GroupControl|RadioButton|TabPage|XtraTabPage"
                       r"|TabNavigationPage|DockPanel|RibbonPage|RibbonPageGroup|RibbonPageCategory|Bar\w*Item|NavBarGroup"
                       r"|NavBarItem|GridColumn|TreeListColumn|ToolStripMenuItem|SkinRibbonGalleryBarItem|Bar|NotifyIcon"
                       r"|LayoutControlItem|\w*Form|HyperLinkEdit|HyperlinkLabelControl)$")
BIG = re.compile(r"(GridControl|TreeList|MyTreeList|ListBoxControl|CheckedListBoxControl|ListBox|MemoEdit|PanelControl|Panel"
                 r"|GroupControl|GroupBox|TabPane|XtraTabControl|TabControl|SplitContainerControl|SplitContainer|TableLayoutPanel"
                 r"|ChartControl|GaugeControl|NavBarControl|RichTextBox|WebBrowser|PictureEdit|GridSplitContainer|UserControl"
                 r"|\w*UserControl|ControlContainer|DataGridView|FlowLayoutPanel|ChromiumWebBrowser|ZedGraphControl|SpreadsheetControl"
                 r"|LayoutControl|RadioGroup|TrendLogDisplay|\w*Editor|SyntaxBoxControl|ObjEdit|ObjShow)$")
CONTAINER = re.compile(r"(PanelControl|Panel|GroupControl|GroupBox|TabPane|XtraTabControl|TabControl|SplitContainerControl"
                       r"|SplitContainer|ControlContainer|TabNavigationPage|XtraTabPage|TabPage|TableLayoutPanel|FlowLayoutPanel|\$this)$")
PAGES = re.compile(r"(TabNavigationPage|XtraTabPage|TabPage)$")
LABEL = re.compile(r"(Label|LabelControl)$")
BUTTON = re.compile(r"(SimpleButton|Button)$")
EDITLIKE_TEXT = re.compile(r"(Edit|TextBox|ComboBox|DateTimePicker|NumericUpDown|ProgressBarControl|MarqueeProgressBarControl)$")


def short(t):
    return t.split(".")[-1] if t else ""

# ---------------------------------------------------------------- parse
files = sorted(glob.glob(os.path.join(SRC, "*.cs")))
texts = {f: open(f, encoding="utf-8-sig", errors="replace").read() for f in files}

classes = {}   # class -> dict


def cls(name):
    return classes.setdefault(name, dict(files=[], base=None, keys={}, order=[], apply=[], types={}, parents={},
                                         kids={}, codeset=set(), cols={}, fieldname={}, hbtn={}, text=""))


for f, t in texts.items():
    cm = re.search(r"\bclass\s+(\w+)\s*(?::\s*([\w.]+))?", t)
    if not cm:
        continue
    c = cls(cm.group(1))
    c["files"].append(f)
    if cm.group(2) and not c["base"]:
        c["base"] = cm.group(2)
for f, t in texts.items():
    cm = re.search(r"\bclass\s+(\w+)", t)
    if not cm:
        continue
    owner = cm.group(1)
    crms = [(m.start(), m.group(1)) for m in re.finditer(r"ComponentResourceManager\(typeof\(([\w.]+)\)\)", t)]
    if crms:
        for _, y in crms:
            y = y.split(".")[-1]
            c = cls(y)
            if f not in c["files"]:
                c["files"].append(f)
            c["uses_crm"] = True

for name, c in classes.items():
    if not c.get("uses_crm"):
        continue
    t = "\n".join(texts[f] for f in c["files"])
    c["text"] = t

    def add(key, typ, val):
        if key not in c["keys"]:
            c["order"].append(key)
            c["keys"][key] = (typ, val)
        elif c["keys"][key][0] is None and typ is not None:
            c["keys"][key] = (typ, val)
    # declared types
    for m in re.finditer(r"(?:this\.)?(\w+)\s*=\s*new\s+([\w.]+)\s*\(", t):
        c["types"].setdefault(m.group(1), m.group(2))
    for m in re.finditer(r"(?:private|public|protected|internal)\s+([\w.]+)\s+(\w+)\s*[;=]", t):
        c["types"].setdefault(m.group(2), m.group(1))
    c["types"]["$this"] = "$this"
    # parents
    for m in re.finditer(r"(?:this\.)?([\w]+(?:\.Panel[12])?)\.Controls\.Add\((?:this\.)?(\w+)\)", t):
        p, k = m.group(1), m.group(2)
        if p == "this":
            p = "$this"
        if k not in c["parents"]:
            c["parents"][k] = p
            c["kids"].setdefault(p, []).append(k)
    for m in re.finditer(r"(?<![\w.])(?:this\.)?Controls\.Add\((?:this\.)?(\w+)\)", t):
        k = m.group(1)
        if k not in c["parents"]:
            c["parents"][k] = "$this"
            c["kids"].setdefault("$this", []).append(k)
    for m in re.finditer(r"(?:this\.)?([\w]+(?:\.Panel[12])?|this)\.Controls\.AddRange\(new [\w.]+\[\]\s*\{([^}]*)\}", t):
        p = "$this" if m.group(1) == "this" else m.group(1)
        for k in re.findall(r"(?:this\.)?(\w+)", m.group(2)):
            if k not in c["parents"]:
                c["parents"][k] = p
                c["kids"].setdefault(p, []).append(k)
    for m in re.finditer(r"(?:this\.)?(\w+)\.(Location|Size|Dock|ClientSize|Bounds)\s*=", t):
        c["codeset"].add(m.group(1))
    for m in re.finditer(r"\.Columns\.AddRange\(new [\w.]+\[\]\s*\{([^}]*)\}", t):
        for i, k in enumerate(re.findall(r"(?:this\.)?(\w+)", m.group(1))):
            c["cols"][k] = i
    for m in re.finditer(r"(?:this\.)?(\w+)\.FieldName\s*=\s*\"([^\"]*)\"", t):
        c["fieldname"][m.group(1)] = m.group(2)
    # header button captions the handlers compare with
    for m in re.finditer(r"(?:this\.)?(\w+)\.CustomButtonClick\s*\+=\s*new [\w.]+\((?:this\.)?(\w+)\)", t):
        hm = re.search(r"void\s+" + m.group(2) + r"\s*\([^)]*\)\s*\{(.*?)\n        \}", t, re.S)
        if hm:
            c["hbtn"][m.group(1)] = re.findall(r"Caption\s*==\s*\"([^\"]*)\"", hm.group(1))
    # keys
    for m in re.finditer(r"(?:\(\s*\(?\s*([\w.]+)\s*\)\s*)?\(?\s*resources\.GetObject\(\"([^\"]+)\"\)", t):
        add(m.group(2), m.group(1) or "object", None)
    for m in re.finditer(r"resources\.GetString\(\"([^\"]+)\"\)", t):
        add(m.group(1), "string", None)
    for m in re.finditer(r"resources\.ApplyResources\((?:this\.)?([\w$]+|this)\s*,\s*\"([^\"]+)\"\)", t):
        n = m.group(2)
        if n not in c["apply"]:
            c["apply"].append(n)

# ---------------------------------------------------------------- values


def enum_value(short_t, key, owner_type):
    full, asm, pref = ENUMS.get(short_t, (None, None, None))
    if short_t == "ButtonPredefines" and re.search(r"(ButtonEdit|MemoExEdit)$", owner_type or ""):
        pref = ["Ellipsis", "Combo"]
    if full is None:
        full, asm, pref = None, "DevExpress", []
    if short_t in WINFORMS_ENUMS:
        return ("enum", full, asm, pref[0])
    se = STUB_ENUMS.get(short_t)
    if se:
        for p in pref:
            if p in se[1]:
                return ("enum", se[0], "DevExpress", p)
        return ("enum", se[0], "DevExpress", se[1][0] if se[1] else "0")
    return ("int", None, None, "0")


def bool_default(key):
    m = re.search(r"\.(\w+?)(\d*)$", key)
    prop, n = m.group(1), int(m.group(2) or 0)
    if prop == "Buttons":
        return n in (3, 4)            # enabled, visible; isLeft false
    if prop == "CustomHeaderButtons":
        return (n % 12) not in (1,)   # checked false, others (enabled/visible/use caption...) true
    return False


def int_default(key):
    if re.search(r"(ImageIndex|LargeImageIndex|Buttons2|CustomHeaderButtons\d+)$", key):
        return -1
    if key.endswith("DragNodesExpandDelay"):
        return 1000
    if key.endswith("ExpandedWidth"):
        return 180
    return 0


def string_default(c, key):
    obj, _, rest = key.partition(".")
    m = re.match(r"(.*?)(\d*)$", rest)
    prop, n = m.group(1), int(m.group(2) or 0)
    if prop == "CustomHeaderButtons":
        caps = c["hbtn"].get(obj, [])
        i = n // 12
        if n % 12 == 0:
            return caps[i] if i < len(caps) else ""
        return caps[i] if i < len(caps) else ""
    if prop in ("Properties.Items", "Items"):
        if rest.startswith("Properties.Items") and "RadioGroup" in (c["types"].get(obj) or "") or prop == "Items" and "RadioGroup" in (c["types"].get(obj) or ""):
            return caption(obj) + " " + str(n // 2 + 1)
        return caption(obj) + " " + str(n + 1)
    if prop == "Properties.Caption" or prop == "Text" or prop == "Title" or prop == "ToolTip":
        return caption(obj)
    if prop == "Properties.DisplayValueChecked":
        return "Yes"
    if prop == "Properties.DisplayValueUnchecked":
        return "No"
    return ""


def typed_value(c, key, cast):
    obj = key.split(".")[0]
    st = short(cast)
    if cast == "string":
        return ("str", None, None, string_default(c, key))
    if st == "int" or st == "Int32":
        return ("int", None, None, str(int_default(key)))
    if st == "bool" or st == "Boolean":
        return ("bool", None, None, "True" if bool_default(key) else "False")
    if st == "Font":
        return ("typed", "System.Drawing.Font", "System.Drawing", "Tahoma, 9pt")
    if st == "Size":
        return ("typed", "System.Drawing.Size", "System.Drawing", "0, 0")
    if st == "Point":
        return ("typed", "System.Drawing.Point", "System.Drawing", "0, 0")
    if st == "Color":
        return ("typed", "System.Drawing.Color", "System.Drawing", "Transparent")
    if st == "Padding":
        return ("typed", "System.Windows.Forms.Padding", "System.Windows.Forms", "3, 3, 3, 3")
    if st in ("Image", "Bitmap", "Icon", "SvgImage", "SuperToolTip", "ImageCollectionStreamer"):
        return None
    if st == "object":
        if re.search(r"\.Items\d*$", key):       # radio group item values: 0, 1, 2...
            m = re.search(r"(\d*)$", key)
            return ("int", None, None, str(int(m.group(1) or 0) // 2))
        return None
    return enum_value(st, key, c["types"].get(obj))

# ---------------------------------------------------------------- layout
W_LABEL, W_EDIT, H_ROW, PAD = 130, 220, 28, 8


def kind(c, n):
    t = short(c["types"].get(n, ""))
    return t


def layout(c, node, out):
    """lays out the children of node; returns the natural (w, h) of node's content"""
    c.setdefault("visited", set()).add(node)
    kids = [k for k in c["kids"].get(node, []) if k in c["types"] or k in c["apply"]]
    tnode = kind(c, node)
    if re.search(r"(TabPane|XtraTabControl|TabControl)$", tnode):
        w, h = 300, 120
        for k in kids:
            kw, kh = layout(c, k, out)
            w, h = max(w, kw), max(h, kh)
        return w + 2 * PAD, h + 40
    if re.search(r"(SplitContainerControl|SplitContainer)$", tnode):
        w1, h1 = layout(c, node + ".Panel1", out)
        w2, h2 = layout(c, node + ".Panel2", out)
        return max(w1 + w2, 400), max(h1, h2, 300)
    placed = [k for k in kids if k not in c["codeset"] and not NONCONTROL.match(kind(c, k)) and k in c["apply"]]
    bigs = [k for k in placed if BIG.match(kind(c, k)) or PAGES.match(kind(c, k))]
    smalls = [k for k in placed if k not in bigs]
    labels = [k for k in smalls if LABEL.match(kind(c, k))]
    buttons = [k for k in smalls if BUTTON.match(kind(c, k))]
    others = [k for k in smalls if k not in labels and k not in buttons]
    # pair labels with editors by name suffix
    rows, used = [], set()

    def suf(n):
        return words(n).replace(" ", "").lower()
    for l in labels:
        ls = suf(l)
        mate = None
        for e in others:
            if e in used:
                continue
            es = suf(e)
            if es and ls and (es == ls or es.endswith(ls) or ls.endswith(es)):
                mate = e
                break
        if mate:
            used.add(mate)
        rows.append([l] + ([mate] if mate else []))
    # labels left over take the editors left over, in order
    rest = [e for e in others if e not in used and not re.search(r"(CheckEdit|CheckBox|RadioButton)$", kind(c, e))]
    for r in rows:
        if len(r) == 1 and rest:
            r.append(rest.pop(0))
            used.add(r[1])
    for e in others:
        if e not in used:
            rows.append([e])
    pos = lambda n: c["text"].find("this." + n + " = new")
    rows.sort(key=lambda r: min(pos(k) for k in r))
    y = PAD
    wmax = 0
    tab = 0
    for r in rows:
        x = PAD
        for k in r:
            w = W_LABEL if LABEL.match(kind(c, k)) else W_EDIT
            if len(r) == 1 and LABEL.match(kind(c, k)):
                w = W_LABEL + W_EDIT
            out[k] = dict(Location=(x, y + 3 if LABEL.match(kind(c, k)) else y), Size=(w, 20 if LABEL.match(kind(c, k)) else 22), TabIndex=tab)
            tab += 1
            x += w + PAD
        wmax = max(wmax, x)
        y += H_ROW
    if len(bigs) == 1 and not smalls and not PAGES.match(kind(c, bigs[0])):
        b = bigs[0]
        bw, bh = layout(c, b, out)
        out[b] = dict(Dock="Fill", TabIndex=tab)
        return max(bw, 200), max(bh, 150)
    for b in bigs:
        bw, bh = layout(c, b, out)
        if PAGES.match(kind(c, b)):
            out[b] = dict(TabIndex=tab)
            tab += 1
            wmax = max(wmax, bw)
            y = max(y, bh)
            continue
        if not CONTAINER.match(kind(c, b)) or not c["kids"].get(b):
            bw, bh = max(bw, 400), max(bh, 200)
        out[b] = dict(Location=(PAD, y), Size=(bw, bh), TabIndex=tab, Anchor="Top, Bottom, Left, Right" if b == bigs[-1] else "Top, Left, Right")
        tab += 1
        y += bh + PAD
        wmax = max(wmax, bw + 2 * PAD)
    if buttons:
        x = PAD
        for k in buttons:
            out[k] = dict(Location=(x, y), Size=(90, 24), TabIndex=tab, Anchor="Bottom, Left")
            tab += 1
            x += 90 + PAD
        wmax = max(wmax, x)
        y += 24 + PAD
    return max(wmax, 0), y


# ---------------------------------------------------------------- write
def data(name, kindv, typ, asm, val):
    if kindv == "str":
        return '  <data name="%s" xml:space="preserve">\n    <value>%s</value>\n  </data>\n' % (escape(name, {'"': "&quot;"}), escape(val))
    if kindv == "int":
        typ, asm = "System.Int32", "mscorlib"
    if kindv == "bool":
        typ, asm = "System.Boolean", "mscorlib"
    return '  <data name="%s" type="%s, %s">\n    <value>%s</value>\n  </data>\n' % (escape(name, {'"': "&quot;"}), typ, asm, escape(val))


HEAD = '''<?xml version="1.0" encoding="utf-8"?>
<!-- Generated by resxgen.py from %s: the keys its Designer code reads. -->
<root>
  <resheader name="resmimetype">
    <value>text/microsoft-resx</value>
  </resheader>
  <resheader name="version">
    <value>2.0</value>
  </resheader>
  <resheader name="reader">
    <value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value>
  </resheader>
  <resheader name="writer">
    <value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value>
  </resheader>
'''

written = []
for name, c in sorted(classes.items()):
    if not c.get("uses_crm") or (ONLY and name not in ONLY):
        continue
    entries = []   # (name, kind, type, asm, val)
    seen = set()

    def put(k, v):
        if v is None or k in seen:
            return
        seen.add(k)
        entries.append((k,) + tuple(v))
    for k in c["order"]:
        put(k, typed_value(c, k, c["keys"][k][0]))
    lay = {}
    base = short(c["base"] or "")
    isform = bool(re.search(r"(Form|XtraForm|SplashScreen|RibbonForm|ToolbarForm)$", base)) or base.startswith("Splash")
    w, h = layout(c, "$this", lay)
    for n in list(c["kids"]):      # subtrees the walk from $this does not reach (dock panels)
        if n not in c["visited"] and not n.endswith((".Panel1", ".Panel2")):
            layout(c, n, lay)
    for n in c["apply"]:
        t = short(c["types"].get(n, ""))
        if n == "$this":
            if isform:
                if name == "FormMain":
                    w, h = 1200, 760
                put("$this.ClientSize", ("typed", "System.Drawing.Size", "System.Drawing", "%d, %d" % (max(w + 2 * PAD, 420), max(h + PAD, 240))))
                put("$this.Text", ("str", None, None, caption(name)))
            else:
                put("$this.Size", ("typed", "System.Drawing.Size", "System.Drawing", "%d, %d" % (max(w, 400), max(h, 300))))
            continue
        if CAPTIONED.match(t) or t == "":
            cap = c["fieldname"].get(n) or caption(n)
            if not re.search(r"(GridColumn|TreeListColumn|Bar\w*Item|NavBarItem|NavBarGroup|LayoutControlItem)$", t):
                put(n + ".Text", ("str", None, None, cap))
            if not re.search(r"^(Label|Button|CheckBox|GroupBox|RadioButton|TabPage|ToolStripMenuItem|\w*Form)$", t):
                put(n + ".Caption", ("str", None, None, cap))
        if n in c["cols"]:
            put(n + ".Visible", ("bool", None, None, "True"))
            put(n + ".VisibleIndex", ("int", None, None, str(c["cols"][n])))
            put(n + ".Width", ("int", None, None, "100"))
        if n in lay and not NONCONTROL.match(t):
            L = lay[n]
            if "Dock" in L:
                put(n + ".Dock", ("enum", "System.Windows.Forms.DockStyle", "System.Windows.Forms", L["Dock"]))
            if "Location" in L:
                put(n + ".Location", ("typed", "System.Drawing.Point", "System.Drawing", "%d, %d" % L["Location"]))
                put(n + ".Size", ("typed", "System.Drawing.Size", "System.Drawing", "%d, %d" % L["Size"]))
            if "Anchor" in L:
                put(n + ".Anchor", ("enum", "System.Windows.Forms.AnchorStyles", "System.Windows.Forms", L["Anchor"]))
            put(n + ".TabIndex", ("int", None, None, str(L["TabIndex"])))
        elif re.search(r"\.Panel[12]$", n) or t == "ControlContainer":
            pass
    # split container panels and dock containers fill their owner
    for n in c["apply"]:
        t = short(c["types"].get(n, ""))
        if t == "ControlContainer" and n not in c["codeset"]:
            put(n + ".Dock", ("enum", "System.Windows.Forms.DockStyle", "System.Windows.Forms", "Fill"))
    asms = sorted({e[3] for e in entries if e[3] and e[3] != "mscorlib"})
    out = HEAD % ", ".join(os.path.basename(f) for f in c["files"])
    for a in asms:
        out += '  <assembly alias="%s" name="%s" />\n' % (a, ASM.get(a, a))
    for e in entries:
        k, kindv, typ, asm, val = e
        if kindv == "enum" or kindv == "typed":
            out += data(k, kindv, "%s" % typ, a if False else asm, val).replace(", %s\">" % asm, ", %s\">" % asm)
        else:
            out += data(k, kindv, typ, asm, val)
    out += "</root>\n"
    p = os.path.join(SRC, name + ".resx")
    open(p, "w", encoding="utf-8").write(out)
    written.append((name, len(entries)))
for n, k in written:
    print("%-16s %4d keys" % (n, k))
