#!/usr/bin/env python3
"""Makes the app's Resource class from Resources/ with Debian's aapt, as Xamarin.Android's build
does: file names are lowercased for aapt and keep their own case in the Resource class.

usage: aapt_resource.py <project folder> <output .cs file>
Needs Debian's packages aapt and android-framework-res."""
import os
import re
import shutil
import subprocess
import sys

FRAMEWORK = "/usr/share/android-framework-res/framework-res.apk"
CLASSES = {"attr": "Attribute", "id": "Id", "layout": "Layout", "menu": "Menu", "color": "Color",
           "drawable": "Drawable", "styleable": "Styleable", "string": "String", "style": "Style"}

project, output = sys.argv[1], sys.argv[2]
work = os.path.join(os.path.dirname(os.path.abspath(output)), "aapt")
shutil.rmtree(work, ignore_errors=True)
names = {}
for kind in os.listdir(os.path.join(project, "Resources")):
    os.makedirs(os.path.join(work, "res", kind))
    for file in os.listdir(os.path.join(project, "Resources", kind)):
        names[(kind, os.path.splitext(file)[0].lower())] = os.path.splitext(file)[0]
        shutil.copy(os.path.join(project, "Resources", kind, file), os.path.join(work, "res", kind, file.lower()))
os.makedirs(os.path.join(work, "gen"))
subprocess.run(["aapt", "package", "-f", "-m", "-M", os.path.join(project, "Properties", "AndroidManifest.xml"),
                "-S", os.path.join(work, "res"), "-I", FRAMEWORK, "-J", os.path.join(work, "gen")], check=True)
java = [os.path.join(root, f) for root, _, files in os.walk(os.path.join(work, "gen")) for f in files if f == "R.java"][0]

lines = ["// Made by aapt_resource.py from Resources/; do not edit.",
         '[assembly: global::Android.Runtime.ResourceDesignerAttribute("PlayerPotentials.Droid.Resource", IsApplication = true)]',
         "", "namespace PlayerPotentials.Droid", "{", "    public partial class Resource", "    {"]
text = open(java).read()
for kind, body in re.findall(r"public static final class (\w+) \{(.*?)\n    \}", text, re.S):
    lines.append(f"        public partial class {CLASSES.get(kind, kind.capitalize())}")
    lines.append("        {")
    for name, values in re.findall(r"public static final int\[\] (\w+) = \{(.*?)\};", body, re.S):
        lines.append(f"            public static int[] {name} = new int[] {{ {', '.join(re.findall(r'0x[0-9a-f]+', values))} }};")
    for name, value in re.findall(r"public static final int (\w+)\s*=\s*(\w+);", body):
        lines.append(f"            public const int {names.get((kind, name), name)} = {value};")
    lines += ["        }", ""]
lines[-1:] = ["    }", "}", ""]
open(output, "w").write("\n".join(lines))
