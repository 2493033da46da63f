#!/usr/bin/env python3
"""Stand-in for the device: a simulated NornetixBox and its network behind the box's USB dongle.

The program reaches the box's network through a USB serial dongle (a Silicon Labs CP210x
bridge, 115200 8N1, ASCII lines). Here there is no box: this simulator opens a pseudo-terminal,
holds one small network in memory (read at start from a network file in this folder, e.g.
network-ventilation.json or network-eco.json) and answers the commands of NornetixDriver and
ModuleDriver_2013 on it. Set commands change that state and later gets read it back; fan
calibration advances through its states; readings follow a small model of the house over time.
Python 3 standard library only.

Finding the port (the naming scheme that stubs/SetupDiWrap and the tests rely on):
  The simulator creates, in the folder given with --dir (default: a new temporary folder), a
  symbolic link to its tty named
      usb-Silicon_Labs_CP210x_USB_to_UART_Bridge_Controller_<box serial>-if00-port0
  that is "usb-", then the driver's friendly-name prefix "Silicon Labs CP210x USB to UART
  Bridge" with its spaces written as underscores, then "_Controller_<serial>-if00-port0" (the
  shape udev gives such a dongle under /dev/serial/by-id). SetupDiWrap lists the entries of the
  folder named by the environment variable NORNETIX_SERIAL_BY_ID (default /dev/serial/by-id)
  whose name, without "usb-", starts with the prefix written that way, and returns their paths.
  When ready the simulator prints, one per line on stdout:
      NORNETIX_SERIAL_BY_ID=<folder>
      PORT=<path of the link>
      LD_PRELOAD=<path of ptyfix.so>
      READY
  It removes the link when it ends (SIGTERM, SIGINT or end of stdin with --stdin-stop).

Mono: SerialPort.Open() fails on a pty (it sets DTR/RTS, a pty has no modem lines). Run the
program with LD_PRELOAD=<this folder>/ptyfix.so; the simulator builds ptyfix.so from ptyfix.c
with `cc` when it is missing or older than the C file.

Wire format (both driver generations):
  PC -> box: "<command>\\r\\n" (sent one byte at a time).
  box -> PC, in one write: the command as received + "\\r\\n", then the reply lines, each ending
  in "\\r\\n". Set and action commands end with "Done" or "Failed"; an unknown command answers
  "unknown cmd", a known one with the wrong number of arguments "incorrect cmd arguments".
  "help /all" lists the commands the box knows (more when unlocked with "Unlock <subtype>
  <code>"), ending with a line of dashes. Tables end with "--- end list ---".
  Numbers are sent as integers (tenths, hundredths) as the parsers expect.

Firmware update (the CSM frames of ZenveRa.NornetixCsm, framing as in the top comment of
ZenveRa/src/NornetixCsm.cs): a line holding "$" is a CSM frame "$SERIAL;LIST;ACTION;ID;NAME;
VALUE*CRC\r" (CRC-16/CCITT from 0xFFFF over the text between "$" and "*"), answered without echo
by one reply frame "$<box serial>;LIST;5;ID;NAME;VALUE*CRC\r" from Box.csm_message(); frames with
a wrong CRC, or addressed to another serial number, get no reply. The box answers discovery
(Board/2 SERIALNB with an empty SERIAL) and the Board items, and the Update list: PREPARE checks
the product of "<product>.<major>.<minor>.<patch>", BUFFERSIZE gives "buffer_size" of the network
file (default 128), START, the lines with their offsets, CHECK gives the CRC of the stored image,
END restarts the box into the new version: it answers nothing (neither frames nor commands) for
"reboot_seconds" (default 3), then reports the new version to SOFTWARE, swversion, netwversion,
nodeinfo. SwUploadStatus/SdcardInfo report the upload held in Box.upload meanwhile.

Usage:
  python3 stubs/device/nornetix_sim.py stubs/device/network-ventilation.json [--dir DIR]
      [--log FILE] [--stdin-stop]
"""

import argparse
import calendar
import json
import math
import os
import pty
import select
import signal
import subprocess
import sys
import tempfile
import time
import tty

HERE = os.path.dirname(os.path.abspath(__file__))
PREFIX = "Silicon Labs CP210x USB to UART Bridge"
MONTHS = ["january", "february", "march", "april", "may", "june", "july", "august",
          "september", "october", "november", "december"]
DASHES = "-" * 28


class CommandError(Exception):
    """Wrong number or form of arguments: the box answers "incorrect cmd arguments"."""


class NodeMissing(Exception):
    """A node number that is not in the network: the box answers "Failed"."""


# --------------------------------------------------------------------------------------------
# Parameter lists ("<id>. <label>: <value> [<min>:<step>:<max>]")
# --------------------------------------------------------------------------------------------

class Para:
    """One row of a parameter list. The network file writes it as
    [id, label, value, min, step, max] with an optional 7th element, the kind:
    "onoff", "time" (minutes shown as hh:mm), "month", "text" (free text), or a list of
    words (the value is the index of its word). A null step prints the range as [min-max]."""

    def __init__(self, row):
        self.id, self.label, self.value = int(row[0]), row[1], row[2]
        self.min, self.step, self.max = row[3], row[4], row[5]
        self.kind = row[6] if len(row) > 6 else "int"
        self.default = self.value
        self.saved = self.value

    def text(self):
        v, k = self.value, self.kind
        if k == "onoff":
            shown = "on" if v else "off"
        elif k == "time":
            shown = "%02d:%02d" % divmod(int(v), 60)
        elif k == "month":
            shown = MONTHS[(int(v) - 1) % 12].capitalize()
        elif isinstance(k, list):
            shown = k[v] if 0 <= v < len(k) else str(v)
        else:
            shown = str(v)
        line = "%d. %s: %s" % (self.id, self.label, shown)
        if self.min is not None and self.max is not None:
            if self.step is None:
                line += " [%d-%d]" % (self.min, self.max)
            else:
                line += " [%d:%d:%d]" % (self.min, self.step, self.max)
        return line

    def set(self, raw):
        """Sets the value from the command's text; False when it is not allowed."""
        if self.kind == "text":
            self.value = raw
            return True
        try:
            v = int(raw)
        except ValueError:
            if isinstance(self.kind, list) and raw.lower() in [w.lower() for w in self.kind]:
                v = [w.lower() for w in self.kind].index(raw.lower())
            else:
                return False
        if self.min is not None and self.max is not None and not (self.min <= v <= self.max):
            return False
        if isinstance(self.kind, list) and not (0 <= v < len(self.kind)):
            return False
        self.value = v
        return True


class ParaList:
    def __init__(self, rows):
        self.rows = [Para(r) for r in rows]

    def lines(self):
        return [p.text() for p in self.rows]

    def get(self, pid):
        for p in self.rows:
            if p.id == pid:
                return p
        return None

    def by_label(self, label, fallback=None):
        for p in self.rows:
            if p.label == label:
                return p.value
        return fallback

    def save(self):
        for p in self.rows:
            p.saved = p.value

    def revert(self):
        for p in self.rows:
            p.value = p.saved

    def defaults(self):
        for p in self.rows:
            p.value = p.default


# --------------------------------------------------------------------------------------------
# The network
# --------------------------------------------------------------------------------------------

class Node:
    def __init__(self, d):
        self.node = d["node"]
        self.type = d["type"]
        self.product = d.get("product", 0)
        self.version = d.get("version", "0.0.0")
        self.serial = d.get("serial", "")
        self.netw = d.get("netw", "wi")
        self.addr = d.get("addr", self.node)
        self.sub = d.get("sub", 0)
        self.prnt = d.get("parent", 1)
        self.asso = d.get("asso", 1)
        self.stat = d.get("stat", "-")
        self.capin = d.get("capin", 0)
        self.capout = d.get("capout", 0)
        self.rssi = d.get("rssi", "A0")
        self.hop = d.get("hop")
        self.subtype = d.get("subtype", 0)
        self.config = ParaList(d.get("config", []))
        self.para = {int(k): v for k, v in d.get("para", {}).items()}
        self.para_saved = dict(self.para)
        self.para_default = dict(self.para)
        self.ovrl = 255
        self.show = False
        self.cval = 0.0
        self.trgt = 0
        self.dbt = 0
        self.calib_k = None


class Box:
    """The box (node 1) and its network, with the state every command reads or changes."""

    def __init__(self, spec, clock=time.time):
        self.clock = clock
        self.start = clock()
        self.last = self.start
        box = spec["box"]
        self.spec = spec
        self.kind = box.get("kind", "ventilation")
        self.product = box["product"]
        self.version = box["version"]
        self.serial = box["serial"]
        self.board = box.get("board", "box")
        self.boot_sw = box.get("boot_sw", "1.0")
        self.dev_type = box.get("dev_type", 1)
        self.subtype = box.get("subtype", 0)
        self.week_count = box.get("week_count", 0)
        self.boot_count = box.get("boot_count", 1)
        self.nornetix_serial = box.get("nornetix_serial", "")
        self.wifi_key = box.get("wifi_key", "")
        self.unlock_code = box.get("unlock_code")
        self.locked_commands = [c.lower() for c in box.get("locked_commands", [])]
        self.display_connected = box.get("display_connected", False)
        self.home_id = box.get("home_id", "1A2B3C4D")
        self.atm_pressure = box.get("atm_pressure", 1013)
        self.installer = False
        self.unlocked = False
        self.log_level = 0x10
        self.rf_enabled = True
        self.test_mode = False
        self.clock_offset = 0.0
        self.rtc_offset = 0.0
        self.nodes = {}
        for n in spec.get("nodes", []):
            node = Node(n)
            self.nodes[node.node] = node
        self.groups = {}
        for name, rows in spec.get("groups", {}).items():
            self.groups[name.lower()] = (name, ParaList(rows))
        self.io = [(s["header"], s.get("group", -1), ParaList(s["rows"]))
                   for s in spec.get("io", [])]
        self.registers = {int(k): v for k, v in spec.get("dll_registers", {}).items()}
        self.house = dict(spec.get("house", {}))
        self.presets = spec.get("presets", [])
        self.errors = [dict(e) for e in spec.get("status_errors", [])]
        self.log = []
        self.fan_target = None
        self.fan_speed = 0.0
        self.power_avg = 0.0
        self.power_max = 0.0
        # fan calibration: state "idle", "busy" or "done"
        self.calib_state = "done" if spec.get("calibrated") else "idle"
        self.calib_steps = []
        self.calib_step_seconds = spec.get("calib_step_seconds", 6)
        self.calib_step_started = 0.0
        self.calib_rows = {}
        # heat pump (Eco)
        self.hp_state = "standby"
        self.hp_since = self.start
        self.hp_speed = 0.0
        self.hp_errors = []
        self.heater = 0
        self.valve_4way = 0
        self.eev_position = 100.0
        self.eev_target = None
        self.holding = {int(k): v for k, v in spec.get("holding_registers", {"1": 0, "2": 0}).items()}
        # software upload by the CSM firmware-update frames; silent until reboot_until after it
        self.upload = {"state": "idle"}
        self.buffer_size = box.get("buffer_size", 128)
        self.reboot_seconds = box.get("reboot_seconds", 3)
        self.reboot_until = 0.0
        if self.calib_state == "done":
            self.calibrate_all()
        self.add_log(1, "power up")

    # ---------------------------------------------------------------- time and model
    def now(self):
        return self.clock()

    def add_log(self, node, text):
        self.log.append((node, text))
        del self.log[:-40]

    def group(self, name):
        g = self.groups.get(name.lower())
        return g[1] if g else None

    def setting(self, group, label, fallback):
        g = self.group(group)
        return g.by_label(label, fallback) if g else fallback

    def advance(self):
        """Moves the model on to the present time."""
        t = self.now()
        dt = min(max(t - self.last, 0.0), 600.0)
        self.last = t
        self.advance_ventilation(t, dt)
        if self.kind == "eco":
            self.advance_heatpump(t, dt)
        self.advance_calibration(t)

    def co2_level(self, t):
        h = self.house
        return int(h.get("co2_base", 650) + h.get("co2_swing", 450) * (0.5 + 0.5 * math.sin(
            2 * math.pi * (t - self.start) / h.get("co2_period", 900))))

    def rh_level(self, t):
        h = self.house
        return int(100 * (h.get("rh_base", 50) + 8 * math.sin(2 * math.pi * (t - self.start) / 1300)))

    def room_temp(self):
        return int(self.house.get("room_temp", 210))

    def outdoor_temp(self, t):
        return int(self.house.get("oda_temp", 80) + 20 * math.sin(2 * math.pi * (t - self.start) / 3600))

    def node_demand(self, node, t):
        """The demand (percent) a node asks of the box."""
        cfg = node.config
        if node.type.startswith("uc"):
            mode = node.stat
            if mode in ("man1", "cnt1"):
                return cfg.by_label("manual 1", 30)
            if mode in ("man2", "cnt2"):
                return cfg.by_label("manual 2", 60)
            if mode in ("man3", "cnt3", "aut1", "aut2", "aut3"):
                return cfg.by_label("manual 3", 100)
            if mode == "empt":
                return 0
        if node.type.endswith("co2"):
            setpoint = cfg.by_label("co2 setpoint", self.setting("SensorCtrl", "co2 setpoint", 800))
            excess = self.co2_level(t) - setpoint
            return max(0, min(100, excess // 4))
        if node.type.endswith("rh"):
            setpoint = cfg.by_label("rh setpoint", self.setting("SensorCtrl", "hum setpoint", 70))
            excess = self.rh_level(t) // 100 - setpoint
            return max(0, min(100, excess * 10))
        return 0

    def advance_ventilation(self, t, dt):
        demand = 0
        for node in self.nodes.values():
            node.dbt = self.node_demand(node, t)
            demand = max(demand, node.dbt)
        for node in self.nodes.values():
            if node.type.startswith("vlv") or node.type == "box":
                lo = node.config.by_label("automin", 10)
                hi = node.config.by_label("automax", 100)
                node.trgt = max(lo, min(hi, demand))
            else:
                node.trgt = node.dbt
            if node.ovrl != 255:
                node.trgt = node.ovrl
            step = 5.0 * dt
            diff = node.trgt - node.cval
            node.cval += max(-step, min(step, diff))
        if self.fan_target is not None:
            target = self.fan_target
        else:
            valves = [n.cval for n in self.nodes.values() if n.type.startswith("vlv")]
            target = max(valves) if valves else demand
            if self.calib_state == "busy":
                target = self.setting("Fan", "calib on man2 level", 80)
        lo = self.setting("Fan", "min fan speed", 20)
        hi = self.setting("Fan", "max fan out", 100)
        target = max(lo, min(hi, target))
        step = 4.0 * dt
        self.fan_speed += max(-step, min(step, target - self.fan_speed))
        power = self.power_now()
        self.power_avg = power if self.power_avg == 0 else self.power_avg + (power - self.power_avg) * min(1.0, dt / 300.0)
        self.power_max = max(self.power_max, power)

    def fan_rpm(self):
        return int(300 + self.fan_speed * 25)

    def pressure_total(self):
        return int((self.fan_speed ** 2) / 50) + 10

    def flow_out(self):
        return int(self.fan_speed * self.setting("Fan", "q out max", 400) / 100)

    def power_now(self):
        return int(5 + (self.fan_speed ** 3) / 12000)

    # ---------------------------------------------------------------- fan calibration
    def calib_targets(self):
        return ["all"] + [n.node for n in sorted(self.nodes.values(), key=lambda n: n.node)
                          if n.type.startswith("vlv")]

    def calib_row(self, key):
        if key == "all":
            cap = sum(max(n.config.by_label("capacity", 50), 1) for n in self.nodes.values()
                      if n.type.startswith("vlv")) or 100
            return (self.setting("Fan", "calib on man2 level", 80), 100 + cap // 2,
                    self.flow_out() or cap * 3, 20000 + cap * 40)
        node = self.nodes[key]
        cap = max(node.config.by_label("capacity", 50), 1)
        k = node.calib_k if node.calib_k is not None else 40000 + cap * 700
        return (self.setting("Fan", "calib on man2 level", 80), 90 + cap // 3, cap, k)

    def calibrate_all(self):
        self.calib_rows = {k: self.calib_row(k) for k in self.calib_targets()}

    def advance_calibration(self, t):
        while self.calib_state == "busy" and t - self.calib_step_started >= self.calib_step_seconds:
            self.calib_next(self.calib_step_started + self.calib_step_seconds)

    def calib_next(self, t):
        if self.calib_state != "busy" or not self.calib_steps:
            return
        key = self.calib_steps.pop(0)
        self.calib_rows[key] = self.calib_row(key)
        self.calib_step_started = t
        if not self.calib_steps:
            self.calib_state = "done"
            self.add_log(1, "fan calibration done")

    def calib_status(self):
        if self.calib_state == "done":
            return "OK"
        if self.calib_state == "busy":
            step = self.calib_steps[0] if self.calib_steps else "all"
            return "NOK busy %s" % step
        return "NOK idle"

    # ---------------------------------------------------------------- heat pump (Eco)
    def ch_setpoint(self):
        return self.setting("chdemand", "t_set", 350)

    def dhw_setpoint(self):
        mode = self.setting("dhwdemand", "dhw mode", 1)
        if mode == 2:
            return self.setting("dhwdemand", "comfort temp", 550)
        return self.setting("dhwdemand", "eco temp", 480)

    def hp_demand(self):
        h = self.house
        ch = self.room_temp() < self.setting("Settings", "comfort temperature", 210) and \
            self.setting("chdemand", "ch mode", 1) != 0
        dhw = h.get("dhw_temp", 450) < self.dhw_setpoint() - self.setting("chdemand", "t_hyst", 50)
        return ch, dhw

    def advance_heatpump(self, t, dt):
        h = self.house
        ch, dhw = self.hp_demand()
        demand = ch or dhw
        since = t - self.hp_since
        oda = self.outdoor_temp(t)
        if self.hp_state == "standby" and demand:
            self.set_hp_state("startup", t)
        elif self.hp_state == "startup" and since >= 20:
            self.set_hp_state("run", t)
        elif self.hp_state == "run":
            if not demand:
                self.set_hp_state("standby", t)
            elif oda < self.setting("Defrost", "t_eha threshold", 30) and since >= 300:
                self.set_hp_state("defrost", t)
                self.add_log(1, "defrost start")
        elif self.hp_state == "defrost" and since >= 60:
            self.set_hp_state("run", t)
        if self.hp_state == "run" and h.get("supply_temp", 300) > self.setting("HeatPump", "max. supply temp.", 600):
            self.hp_errors.append((t, "t_sup high", int(h["supply_temp"])))
            del self.hp_errors[:-20]
            self.add_log(1, "heat pump stop: t_sup high")
            self.set_hp_state("standby", t)
        target = 0.0
        if self.hp_state == "run":
            target = 60.0 if dhw else 40.0 + max(0, self.ch_setpoint() - h.get("supply_temp", 300)) / 5.0
        elif self.hp_state == "defrost":
            target = self.setting("HeatPump", "defrost enter speed", 3) * 10.0
        step = 2.0 * dt
        self.hp_speed += max(-step, min(step, min(100.0, target) - self.hp_speed))
        heat = self.hp_speed / 100.0
        sup = h.get("supply_temp", 300)
        sup += dt * (heat * 1.5 - (sup - 200) / 600.0)
        h["supply_temp"] = max(100, min(650, sup))
        h["return_temp"] = h["supply_temp"] - int(50 * heat)
        room = h.get("room_temp", 200)
        h["room_temp"] = room + dt * (heat * 0.05 - (room - oda) / 40000.0)
        if self.hp_state == "run" and dhw:
            h["dhw_temp"] = min(650, h.get("dhw_temp", 450) + dt * 0.2)
        else:
            h["dhw_temp"] = max(200, h.get("dhw_temp", 450) - dt * 0.01)
        if self.eev_target is not None:
            want = self.eev_target * 4.8
        else:
            want = self.setting("EevCtrl", "min position", 50) + self.hp_speed * 3
        self.eev_position += max(-10 * dt, min(10 * dt, want - self.eev_position))

    def set_hp_state(self, state, t):
        self.hp_state = state
        self.hp_since = t

    def water_flow(self):
        return int(self.setting("circpump", "pump capacity", 80) * 15) if self.hp_state != "standby" else 0

    def restart(self, text):
        """What a restart of the box resets."""
        self.boot_count += 1
        for _, g in self.groups.values():
            g.revert()
        self.unlocked = False
        self.installer = False
        self.fan_target = None
        self.add_log(1, text)
        if self.calib_state == "idle":
            # an uncalibrated box calibrates its fan after the start ("Restart calibration")
            self.calib_state, self.calib_steps, self.calib_rows = "busy", self.calib_targets(), {}
            self.calib_step_started = self.now()

    # ---------------------------------------------------------------- firmware update (CSM)
    def rebooting(self):
        return self.now() < self.reboot_until

    def csm_message(self, line):
        """Answers one CSM frame (the line from its last "$" on); returns the reply frame
        without its CR, or None when the box does not answer."""
        start, star = line.rfind("$"), line.rfind("*")
        if star < start or len(line) - star - 1 != 4:
            return None
        body = line[start + 1:star]
        if crc16(body.encode("ascii", "replace")) != line[star + 1:].upper():
            return None
        fields = body.split(";")
        if len(fields) != 6:
            return None
        try:
            lst, action, pid = int(fields[1]), int(fields[2]), int(fields[3])
        except ValueError:
            return None
        if fields[0] not in ("", self.serial):
            return None
        if action == CSM_GET:
            value = self.csm_get(lst, pid)
        elif action == CSM_SET:
            value = self.csm_set(lst, pid, fields[5])
        else:
            value = "ERROR:action"
        return csm_frame(self.serial, lst, pid, fields[4], value)

    def csm_get(self, lst, pid):
        u = self.upload
        if lst == CSM_BOARD:
            items = {0: self.version, 1: self.board, 2: self.serial, 3: self.boot_sw}
            return items.get(pid, "ERROR:item")
        if lst == CSM_UPDATE and u["state"] != "idle":
            if pid == 1:
                return str(self.buffer_size)
            if pid == 4 and u.get("image") is not None:
                return crc16(bytes(u["image"]))
        return "ERROR"

    def csm_set(self, lst, pid, value):
        u = self.upload
        if lst != CSM_UPDATE:
            return "ERROR"
        if pid == 0:
            parts = value.split(".")
            if len(parts) != 4 or not all(p.isdigit() for p in parts):
                return "ERROR:version"
            if int(parts[0]) != self.product:
                return "ERROR:product"
            self.upload = {"state": "update master", "node": 1, "product": value, "progress": 0, "image": None}
            return "OK"
        if u["state"] == "idle":
            return "ERROR"
        if pid == 2 and value.isdigit():
            u.update(image=bytearray(), size=int(value), progress=0)
            return "OK"
        image = u.get("image")
        if image is None:
            return "ERROR"
        if pid == 3:
            offset, _, data = value.partition(",")
            try:
                chunk = bytes.fromhex(data)
            except ValueError:
                return "ERROR:data"
            if offset != str(len(image)) or not chunk or len(chunk) > self.buffer_size \
                    or len(image) + len(chunk) > u["size"]:
                return "ERROR:offset"
            image += chunk
            u["progress"] = 100 * len(image) // u["size"] if u["size"] else 100
            return str(len(image))
        if pid == 5 and value == "1" and len(image) == u["size"]:
            self.version = u["product"].split(".", 1)[1]
            self.upload = {"state": "idle"}
            self.restart("software update %s" % self.version)
            self.reboot_until = self.now() + self.reboot_seconds
            return "OK"
        return "ERROR"


# --------------------------------------------------------------------------------------------
# Commands
# --------------------------------------------------------------------------------------------

def done(ok=True):
    return ["Done" if ok else "Failed"]


# CSM lists and actions (ZenveRa.Constants.CsmList / CsmAction)
CSM_BOARD, CSM_UPDATE = 1, 3
CSM_GET, CSM_SET, CSM_RESPONSE = 3, 4, 5


def crc16(data):
    """CRC-16/CCITT, polynomial 0x1021, MSB first, from 0xFFFF; four upper-case hex digits."""
    crc = 0xFFFF
    for byte in data:
        crc ^= byte << 8
        for _ in range(8):
            crc = ((crc << 1) ^ 0x1021) if crc & 0x8000 else (crc << 1)
            crc &= 0xFFFF
    return "%04X" % crc


def csm_frame(serial, lst, pid, name, value):
    body = "%s;%d;%d;%d;%s;%s" % (serial, lst, CSM_RESPONSE, pid, name, value)
    return "$%s*%s" % (body, crc16(body.encode("ascii", "replace")))


def ints(args, count):
    if len(args) != count:
        raise CommandError()
    try:
        return [int(a, 0) if a.lower().startswith("0x") else int(a) for a in args]
    except ValueError:
        raise CommandError()


class Console:
    """Answers command lines on the box's console."""

    COMMON = ["help", "swversion", "CoreLogLevel", "boardinfo", "BoardSet", "Network", "netwversion",
              "netwserial", "NetworkClear", "ResetToDefaults", "nodeinfo", "NodeParaGet", "NodeParaList",
              "nodeParaSet", "NodeConfigGet", "nodeConfigSet", "NodeSaveData", "dataSave", "DataDefaults",
              "nodeLoadDefaults", "NodeReset", "Reset", "NodeSetOverrule", "NodeShow", "NodeSetAsso",
              "NodeSetParent", "InstallerSet", "CommInfo", "CommNlInfo", "RfSwitchInfo", "RfEnable",
              "CommDllInfo", "CommDllSetReg", "StatusMonitorInfo", "StatusMonitorErrorLog", "LogPrint",
              "LogClear", "Time", "SetTime", "RtcGetTime", "RtcSetTime", "Unlock", "DataClear",
              "DataInfo", "TestPrint", "TestClear", "TestMode", "BootMode", "WeatherStationInfo",
              "WeatherStationTrigger", "SdcardInfo", "SdCardReset", "SwUploadStatus", "SwUploadRestart",
              "AtmPressureGet", "AtmPressureSet", "IoParaGet", "ioParaSet", "GetDisplayConnect",
              "NornetixSerialSet", "WifiKeySet"]
    VENTILATION = ["FanCalib", "FanCalibStart", "FanCalibStop", "FanCalibClear", "FanCalibNext",
                   "FanCalibSet", "FanPerformGet", "FanSpeed", "FanGetSpeed", "FanInfo", "FanSetOutput",
                   "SetFanOutput", "FanSetTarget", "SensorInfo", "PwmInInfo", "ModbusAddressGet",
                   "modbusAddressSet", "EcolutionPrintFrames"]
    ECO = ["FanCalibInfo", "FanCalibStart", "FanCalibStop", "FanCalibClear", "FanCalibNext", "FanCalibSet",
           "faninfo", "FanSpeed", "FanGetSpeed", "FanSetTarget", "heatpumpinfo", "heatpumperrorlog",
           "heatpumpmonitor", "HeatingCtrlInput", "heatingctrloutput", "PresetList", "cvpumpcontrolinput",
           "cvpumpcontroloutput", "circpumpinfo", "circpumpctrlinfo", "boilerctrlinfo", "eevctrlinfo",
           "eevinfo", "EevCtrlInit", "EevSetTargetPerc", "invertorctrlinfo", "invertorinfo",
           "InvertorSetHreg", "temperatureinfo", "pressureinfo", "FreezeprotectInfo", "FreezeProtectReset",
           "SetHeater", "ValveSet4Way"]

    def __init__(self, box):
        self.box = box

    # ---------------------------------------------------------------- dispatch
    def commands(self):
        b = self.box
        names = list(self.COMMON)
        names += self.ECO if b.kind == "eco" else self.VENTILATION
        for key, (name, _) in sorted(b.groups.items()):
            if key.startswith("motor"):
                name = "Motor"
            for suffix in ("ParaGet", "ParaSet"):
                if name + suffix not in names:
                    names.append(name + suffix)
        if not b.unlocked:
            names = [n for n in names if n.lower() not in b.locked_commands]
        return names

    def known(self, word):
        return word.lower() in [n.lower() for n in self.commands()]

    def handle(self, line):
        words = line.split()
        if not words:
            return []
        cmd, args = words[0], words[1:]
        low = cmd.lower()
        if not self.known(cmd):
            return ["unknown cmd"]
        self.box.advance()
        handler = getattr(self, "c_" + low, None)
        try:
            if handler is not None:
                return handler(args)
            if low.endswith("paraget"):
                return self.para_get(cmd[:-7], args)
            if low.endswith("paraset"):
                return self.para_set(cmd[:-7], args)
            return ["unknown cmd"]
        except CommandError:
            return ["incorrect cmd arguments"]
        except NodeMissing as missing:
            return ["node %s not in network" % missing, "Failed"]

    def node(self, number):
        n = self.box.nodes.get(number)
        if n is None:
            raise NodeMissing(number)
        return n

    # ---------------------------------------------------------------- console and board
    def c_help(self, args):
        lines = ["Command          Description"]
        lines += self.commands()
        lines.append("-" * 40)
        return lines

    def c_swversion(self, args):
        return ["%d.%s" % (self.box.product, self.box.version)]

    def c_coreloglevel(self, args):
        if len(args) == 1:
            self.box.log_level = ints(args, 1)[0]
        return ["log level 0x%02X" % self.box.log_level]

    def c_ecolutionprintframes(self, args):
        return done()

    def c_boardinfo(self, args):
        b = self.box
        lines = ["- Board: %s" % b.board, "- Serial: %s" % b.serial, "- Type: box",
                 "- BootSw: %s" % b.boot_sw, "- DevId: %d" % b.product, "- DevType: %d" % b.dev_type,
                 "- SubType: %d" % b.subtype, "- WeekCnt: %d" % b.week_count, "- BootCnt: %d" % b.boot_count]
        if b.nornetix_serial:
            lines.append("- Nornetix serial: %s" % b.nornetix_serial)
        if b.wifi_key:
            lines.append("- Wifi key: %s" % b.wifi_key)
        return lines

    def code_ok(self, code):
        b = self.box
        return b.unlocked or (b.unlock_code is not None and code == b.unlock_code)

    def c_boardset(self, args):
        if len(args) not in (1, 2):
            raise CommandError()
        values = ints(args, len(args))
        if len(values) == 2 and not self.code_ok(values[1]):
            return done(False)
        self.box.subtype = values[0]
        return done()

    def c_nornetixserialset(self, args):
        if len(args) != 2:
            raise CommandError()
        if not self.code_ok(ints(args[1:], 1)[0]):
            return done(False)
        self.box.nornetix_serial = args[0]
        return done()

    def c_wifikeyset(self, args):
        if len(args) != 2:
            raise CommandError()
        if not self.code_ok(ints(args[1:], 1)[0]):
            return done(False)
        self.box.wifi_key = args[0]
        return done()

    def c_unlock(self, args):
        b = self.box
        if not args:
            b.unlocked = False
            return ["locked", "Done"]
        subtype, code = ints(args, 2)
        if b.unlock_code is not None and subtype == b.subtype and code == b.unlock_code:
            b.unlocked = True
            b.add_log(1, "unlocked")
            return ["unlocked"]
        return ["unlock failed"]

    def c_dataclear(self, args):
        ints(args, 1)
        if not self.box.unlocked:
            return done(False)
        self.box.log.clear()
        self.box.errors.clear()
        return done()

    def c_datainfo(self, args):
        if self.box.test_mode:
            return ["[datamngr] test mode active"]
        return ["[datamngr] info: %d nodes, %d log entries" % (len(self.box.nodes), len(self.box.log))]

    def c_testmode(self, args):
        self.box.test_mode = not self.box.test_mode
        return done()

    def c_testprint(self, args):
        return ["%d#%d" % (len(self.box.nodes), self.box.fan_rpm())]

    def c_testclear(self, args):
        self.box.test_mode = False
        return done()

    def c_bootmode(self, args):
        self.box.add_log(1, "boot mode")
        return done()

    def c_reset(self, args):
        self.box.restart("reset")
        return ["rebooting..."]

    def c_getdisplayconnect(self, args):
        return ["TRUE" if self.box.display_connected else "FALSE"]

    def c_atmpressureget(self, args):
        return ["Actual barometric pressure: %d" % self.box.atm_pressure]

    def c_atmpressureset(self, args):
        self.box.atm_pressure = ints(args, 1)[0]
        return done()

    # ---------------------------------------------------------------- network tables
    def c_network(self, args):
        b = self.box
        head = ["node", "addr", "type", "ptcl", "cerr", "prnt", "asso", "stts", "stat", "cntdwn", "%dbt",
                "trgt", "cval", "snsr", "ovrl", "capin", "capout", "tree", "temp", "info", "netw", "sub",
                "blnc", "Error"]
        lines = ["--- node list ---", "|".join(head)]
        for n in sorted(b.nodes.values(), key=lambda n: n.node):
            # snsr: the flow level (percent) a sensor asks for.
            sensor = str(b.node_demand(n, b.now())) if n.type.endswith(("co2", "rh")) else "-"
            cerr = 0 if (n.netw != "rf" or b.rf_enabled) else 10
            if n.node == 1:
                tree = "1"
            elif n.prnt in (0, 1):
                tree = "1.%d" % n.node
            else:
                tree = "1.%d.%d" % (n.prnt, n.node)
            temp = str(b.room_temp()) if n.node == 1 or n.type.startswith("uc") else "-"
            errors = [e["code"] for e in b.errors if e.get("node") == n.node]
            row = [n.node, n.addr, n.type, 1, cerr, 0 if n.node == 1 else n.prnt,
                   0 if n.node == 1 else n.asso, "-", n.stat, 0, n.dbt, n.trgt, int(round(n.cval)), sensor,
                   n.ovrl, n.capin, n.capout, tree, temp, "vis" if n.show else "-", n.netw, n.sub, 0,
                   ",".join(errors) or "-"]
            lines.append("|".join(str(c) for c in row))
        lines.append("--- end list ---")
        return lines

    def c_netwversion(self, args):
        lines = ["node|type|version"]
        for n in sorted(self.box.nodes.values(), key=lambda n: n.node):
            if n.node == 1:
                lines.append("1|%s|%d.%s" % (n.type, self.box.product, self.box.version))
            else:
                lines.append("%d|%s|%s" % (n.node, n.type, "%d.%s" % (n.product, n.version) if n.product else "-"))
        lines.append("--- end list ---")
        return lines

    def c_netwserial(self, args):
        lines = ["node|type|serial|version"]
        for n in sorted(self.box.nodes.values(), key=lambda n: n.node):
            serial = self.box.serial if n.node == 1 else (n.serial or "-")
            version = "%d.%s" % (self.box.product, self.box.version) if n.node == 1 else \
                ("%d.%s" % (n.product, n.version) if n.product else "-")
            lines.append("%d|%s|%s|%s" % (n.node, n.type, serial, version))
        lines.append("--- end list ---")
        return lines

    def c_networkclear(self, args):
        b = self.box
        if not b.installer:
            return done(False)
        for number in [k for k in b.nodes if k != 1]:
            del b.nodes[number]
        b.add_log(1, "network cleared")
        return done()

    c_resettodefaults = c_networkclear

    def c_installerset(self, args):
        self.box.installer = ints(args, 1)[0] != 0
        return done()

    def c_comminfo(self, args):
        b = self.box
        return ["install state: %d" % (2 if b.installer else 0), "module in asso: 0", "module in parent: 0",
                "module to replace: 0"]

    def c_nodesetasso(self, args):
        node, to = ints(args, 2)
        if not self.box.installer or to not in self.box.nodes:
            return done(False)
        self.node(node).asso = to
        return done()

    def c_nodesetparent(self, args):
        node, to = ints(args, 2)
        if not self.box.installer or to not in self.box.nodes:
            return done(False)
        self.node(node).prnt = to
        return done()

    # ---------------------------------------------------------------- nodes
    def node_para(self, n, p):
        b = self.box
        if n.node == 1:
            parts = b.version.split(".")
            table = {0: b.product, 21: b.subtype}
        else:
            parts = n.version.split(".")
            table = {0: n.product, 21: n.subtype}
        for i, part in enumerate(parts[:3]):
            table[i + 1] = int(part)
        t = b.now()
        if n.node == 1 or n.type.startswith(("uc", "vlv")):
            table[73] = b.room_temp() + (n.node % 3)
        if n.type.endswith("co2") or n.type == "vlvco2":
            table[74] = b.co2_level(t)
        if n.type.endswith("rh") or n.type == "vlvrh":
            table[75] = b.rh_level(t)
        table.update(n.para)
        return table.get(p)

    def c_nodeparaget(self, args):
        number, p = ints(args, 2)
        n = self.node(number)
        value = self.node_para(n, p)
        if value is None:
            return done(False)
        return ["%d %d --> %d" % (number, p, value), "Done"]

    def c_nodeparalist(self, args):
        names = {0: "product version", 1: "sw version major", 2: "sw version minor", 3: "sw version patch",
                 21: "subtype", 73: "temperature", 74: "co2", 75: "rh", 165: "co2 algorithm"}
        return ["%d - %s" % (k, v) for k, v in sorted(names.items())]

    def c_nodeparaset(self, args):
        number, p, v = ints(args, 3)
        n = self.node(number)
        if p not in n.para:
            return done(False)
        n.para[p] = v
        return done()

    def c_nodeconfigget(self, args):
        number = ints(args, 1)[0]
        n = self.node(number)
        return n.config.lines() + ["Done"]

    def c_nodeconfigset(self, args):
        if len(args) != 3:
            raise CommandError()
        number, p = ints(args[:2], 2)
        row = self.node(number).config.get(p)
        return done(row is not None and row.set(args[2]))

    def c_nodesavedata(self, args):
        n = self.node(ints(args, 1)[0])
        n.config.save()
        n.para_saved = dict(n.para)
        if n.node == 1:
            self.c_datasave([])
        return done()

    def c_datasave(self, args):
        for _, g in self.box.groups.values():
            g.save()
        for _, _, g in self.box.io:
            g.save()
        return done()

    def c_datadefaults(self, args):
        for _, g in self.box.groups.values():
            g.defaults()
        return done()

    def c_nodeloaddefaults(self, args):
        n = self.node(ints(args, 1)[0])
        n.config.defaults()
        n.para = dict(n.para_default)
        return done()

    def c_nodereset(self, args):
        n = self.node(ints(args, 1)[0])
        if n.node == 1:
            return self.c_reset([])
        n.config.revert()
        n.para = dict(n.para_saved)
        n.ovrl = 255
        n.show = False
        self.box.add_log(n.node, "reset")
        return done()

    def c_nodesetoverrule(self, args):
        number, value = ints(args, 2)
        n = self.node(number)
        n.ovrl = value if 0 <= value <= 100 else 255
        return done()

    def c_nodeshow(self, args):
        number, value = ints(args, 2)
        self.node(number).show = value != 0
        return done()

    def c_nodeinfo(self, args):
        b = self.box
        n = self.node(ints(args, 1)[0])
        if n.node == 1:
            lines = ["ApplSw %d.%s" % (b.product, b.version), "Serial %s" % b.serial]
        else:
            lines = ["ApplSw %d.%s" % (n.product, n.version), "Serial %s" % (n.serial or "????????????")]
            if n.netw == "rf" and b.log_level == 0xFF and b.rf_enabled:
                # core log frames of the request and its answer, as the RSSI scan reads them
                a = n.addr - 100 if n.addr > 100 else n.addr
                hop = b.nodes.get(n.hop) if n.hop else None
                via = (hop.addr - 100 if hop.addr > 100 else hop.addr) if hop else a
                lines.append("RCV %s: %02d->01 (%02d->01) [0x%s]" % (b.home_id, a, a, n.rssi))
                lines.append("RCV %s: %02d->01 (%02d->01) 0x%s" % (b.home_id, via, a, n.rssi))
        return lines

    # ---------------------------------------------------------------- RF
    def c_commnlinfo(self, args):
        b = self.box
        lines = ["State: %s" % ("run" if b.rf_enabled else "off"), "In link: %s" % ("true" if b.rf_enabled else "false"),
                 "Address: 1", "Netw hid: %s" % b.home_id, "Msg fails: 0", "Remove nid: 0", "NL network:"]
        if b.rf_enabled:
            for n in sorted(b.nodes.values(), key=lambda n: n.node):
                if n.netw != "rf":
                    continue
                hop = b.nodes.get(n.hop) if n.hop else None
                if hop is not None:
                    lines.append("%d-%s(%d-%s) F:0" % (n.addr, n.rssi, hop.addr, hop.rssi))
                else:
                    lines.append("%d-%s(%d-%s) F:0" % (n.addr, n.rssi, n.addr, n.rssi))
        return lines

    def c_rfswitchinfo(self, args):
        lines = ["--- Rf switch list ---", "node | wired | rf"]
        for n in sorted(self.box.nodes.values(), key=lambda n: n.node):
            if n.type.startswith("sw"):
                lines.append("%d | %d | %d" % (n.node, int(n.netw != "rf"), int(n.netw == "rf")))
        lines.append("--- end list ---")
        return lines

    def c_rfenable(self, args):
        self.box.rf_enabled = ints(args, 1)[0] != 0
        return done()

    def c_commdllinfo(self, args):
        regs = self.box.registers
        return ["DLL ccxx PA tbl: " + " ".join("0x%02X" % regs[k] for k in sorted(regs))]

    def c_commdllsetreg(self, args):
        p, v = ints(args, 2)
        if p not in self.box.registers or not 0 <= v <= 255:
            return done(False)
        self.box.registers[p] = v
        return done()

    # ---------------------------------------------------------------- status and log
    def c_statusmonitorinfo(self, args):
        b = self.box
        lines = ["index | item | code | count | level | component | description"]
        for i, e in enumerate(b.errors, 1):
            lines.append("%d | %s | %s | %d | %s | %s | %s" % (i, e["item"], e["code"], e.get("count", 1),
                                                             e.get("level", "warning"), e.get("component", "box"),
                                                             e.get("text", "")))
        up = int(b.now() - b.start)
        failing = {e["item"] for e in b.errors}
        for comp in ("fan", "sensor", "network"):
            state = "NOK" if comp in failing else "OK"
            err = up if state == "NOK" else 0
            lines.append("%s: %s | %d [s] | 0 [s] | 0 [s] | 0 [s]" % (comp, state, err))
        lines.append("Current statusmonitortime: %d [s]" % up)
        return lines

    def c_statusmonitorerrorlog(self, args):
        return ["%d. %s %s" % (i, e["item"], e["code"]) for i, e in enumerate(self.box.errors, 1)] + ["Done"]

    def c_logprint(self, args):
        return ["%d: node %d: %s" % (i, node, text) for i, (node, text) in enumerate(self.box.log)] + ["Done"]

    def c_logclear(self, args):
        self.box.log.clear()
        return done()

    # ---------------------------------------------------------------- time
    def box_time(self, offset):
        return time.gmtime(self.box.now() + offset)

    def c_time(self, args):
        return [time.strftime("GMT %d/%m/%Y %H:%M:%S", self.box_time(self.box.clock_offset))]

    def c_settime(self, args):
        d, m, y, hh, mm = ints(args, 5)
        try:
            target = calendar.timegm((y, m, d, hh, mm, 0, 0, 0, 0))
        except (OverflowError, ValueError):
            return done(False)
        self.box.clock_offset = target - self.box.now()
        return done()

    def c_rtcgettime(self, args):
        return [time.strftime("[rtc] time: %d/%m/%Y %H:%M:%S", self.box_time(self.box.rtc_offset))]

    def c_rtcsettime(self, args):
        d, m, y, hh, mm, ss = ints(args, 6)
        try:
            target = calendar.timegm((y, m, d, hh, mm, ss, 0, 0, 0))
        except (OverflowError, ValueError):
            return done(False)
        self.box.rtc_offset = target - self.box.now()
        return done()

    # ---------------------------------------------------------------- generic parameter lists
    def find_group(self, name, args):
        b = self.box
        if args and (name + args[0]).lower() in b.groups:
            return b.groups[(name + args[0]).lower()][1], args[1:]
        g = b.group(name)
        if g is None:
            raise CommandError()
        return g, args

    def para_get(self, name, args):
        g, _ = self.find_group(name, args)
        return g.lines() + ["Done"]

    def para_set(self, name, args):
        g, rest = self.find_group(name, args)
        if len(rest) != 2:
            raise CommandError()
        row = g.get(ints(rest[:1], 1)[0])
        return done(row is not None and row.set(rest[1]))

    def c_ioparaget(self, args):
        lines = []
        for header, _, g in self.box.io:
            lines.append(header)
            lines += g.lines()
        return lines + ["Done"]

    def c_ioparaset(self, args):
        if len(args) != 3:
            raise CommandError()
        group, p = ints(args[:2], 2)
        for _, number, g in self.box.io:
            if number == group:
                row = g.get(p)
                return done(row is not None and row.set(args[2]))
        return done(False)

    def c_modbusaddressget(self, args):
        return ["Modbus address %d" % self.box.setting("Modbus", "address", 1)]

    def c_modbusaddressset(self, args):
        g = self.box.group("Modbus")
        v = ints(args, 1)[0]
        for row in (g.rows if g else []):
            if row.label == "address":
                return done(row.set(str(v)))
        return done(False)

    # ---------------------------------------------------------------- fan
    def calib_lines(self):
        b = self.box
        lines = ["Fan calib [%s]" % b.calib_status(), "node | speed | dPf | qOut | k"]
        for key in b.calib_targets():
            if key not in b.calib_rows:
                continue
            speed, dpf, qout, k = b.calib_rows[key]
            label = "K_OUT %d" % k if key == "all" else str(k)
            lines.append("%s | %d | %d | %d | %s" % (key, speed, dpf, qout, label))
        return lines

    def c_fancalib(self, args):
        return self.calib_lines()

    c_fancalibinfo = c_fancalib

    def c_fancalibstart(self, args):
        b = self.box
        b.calib_state = "busy"
        b.calib_steps = b.calib_targets()
        b.calib_rows = {}
        b.calib_step_started = b.now()
        b.add_log(1, "fan calibration start")
        return done()

    def c_fancalibstop(self, args):
        b = self.box
        if b.calib_state == "busy":
            b.calib_state = "idle"
            b.calib_steps = []
            b.add_log(1, "fan calibration stopped")
        return done()

    def c_fancalibclear(self, args):
        b = self.box
        b.calib_state = "idle"
        b.calib_steps = []
        b.calib_rows = {}
        for n in b.nodes.values():
            n.calib_k = None
        return done()

    def c_fancalibnext(self, args):
        b = self.box
        if b.calib_state != "busy":
            return done(False)
        b.calib_next(b.now())
        return done()

    def c_fancalibset(self, args):
        number, k = ints(args, 2)
        n = self.node(number)
        if not n.type.startswith("vlv") or not 10000 <= k <= 2000000:
            return done(False)
        n.calib_k = k
        if number in self.box.calib_rows:
            self.box.calib_rows[number] = self.box.calib_row(number)
        return done()

    def perform_lines(self):
        b = self.box
        lines = ["- press total: %d [Pa]" % b.pressure_total(), "- press out: %d [Pa]" % (b.pressure_total() * 2 // 3)]
        for n in sorted(b.nodes.values(), key=lambda n: n.node):
            if n.type.startswith("vlv") and 2 <= n.node <= 9:
                lines.append("- press valve %d: %d [Pa]" % (n.node, int(b.pressure_total() * (100 - n.cval) / 300)))
        lines += ["- power now: %d [W]" % b.power_now(), "- power avg: %d [W]" % int(b.power_avg),
                  "- power max: %d [W]" % int(b.power_max), "- fan speed: %d [rpm]" % b.fan_rpm(),
                  "- q_out: %d [m3/h]" % b.flow_out(), "- pwm level: %d" % int(b.fan_speed * 655.35)]
        return lines

    def c_fanperformget(self, args):
        return self.perform_lines()

    c_faninfo = c_fanperformget

    def c_fanspeed(self, args):
        b = self.box
        return ["actual %d filtered %d" % (b.fan_rpm(), b.fan_rpm() - 5)]

    def c_fangetspeed(self, args):
        b = self.box
        return ["- actual: %d [rpm]" % b.fan_rpm(), "- filtered: %d [rpm]" % (b.fan_rpm() - 5),
                "- average: %d [rpm]" % (b.fan_rpm() - 10)]

    def c_fansettarget(self, args):
        v = ints(args, 1)[0]
        self.box.fan_target = None if v < 0 else min(100, v / 655.35)
        return done()

    def c_fansetoutput(self, args):
        if len(args) not in (1, 2):
            raise CommandError()
        return self.c_fansettarget(args[-1:])

    def c_setfanoutput(self, args):
        ints(args, 2)
        return self.c_fansettarget(args[-1:])

    def c_pwmininfo(self, args):
        duty = int(self.box.fan_speed)
        return ["pwm in value %d period 2000 duty %d" % (duty * 20, duty)]

    def c_sensorinfo(self, args):
        b = self.box
        t = b.now()
        return ["RH: %d [0.01%%]" % b.rh_level(t), "CO2: %d [ppm]" % b.co2_level(t), "Temp: %d [0.1C]" % b.room_temp(),
                "Done"]

    # ---------------------------------------------------------------- weather station, SD card, upload
    def c_weatherstationinfo(self, args):
        station = self.box.spec.get("weather_station")
        if not station:
            return ["Configuration: none", "Present: False", DASHES]
        return ["Configuration: %s" % station, "Present: True", "Temp: %d" % self.box.outdoor_temp(self.box.now()),
                "Wind: 3", DASHES]

    def c_weatherstationtrigger(self, args):
        self.box.add_log(1, "weather station trigger")
        return done()

    def c_sdcardinfo(self, args):
        u = self.box.upload
        lines = ["status: %s" % ("done" if u["state"] == "idle" else u["state"])]
        for n in sorted(self.box.nodes.values(), key=lambda n: n.node):
            if n.node != 1 and n.product:
                lines.append("- %d.%s (%s)" % (n.product, n.version, n.type))
        return lines

    def c_sdcardreset(self, args):
        self.box.upload = {"state": "idle"}
        return done()

    def c_swuploadstatus(self, args):
        u = self.box.upload
        lines = ["- state: %s" % u["state"]]
        if u["state"] != "idle":
            lines += ["- node: %d" % u["node"], "- product: %s" % u["product"], "- progress: %d (%d%%)" % (u["progress"], u["progress"])]
        return lines

    def c_swuploadrestart(self, args):
        return done(self.box.upload["state"] != "idle")

    # ---------------------------------------------------------------- Eco: heat pump and heating
    def c_heatpumpinfo(self, args):
        b = self.box
        ch, dhw = b.hp_demand()
        power = int(b.hp_speed * 30)
        return ["- state: %s" % b.hp_state, "- substate: %s" % ("dhw" if dhw else "ch" if ch else "none"),
                "- error: %d" % (len(b.hp_errors)), "- requested power: %d" % (power + 100 if b.hp_state == "run" else 0),
                "- actual power: %d" % power, "- average power: %d" % (power * 9 // 10),
                "- requested air flow: %d" % (int(b.hp_speed * 4)), "- actual air flow: %d" % b.flow_out(),
                "- requested water flow: %d" % b.water_flow(), "- actual water flow: %d" % b.water_flow(),
                "- requested compr. speed: %d" % int(b.hp_speed), "- actual compr. speed: %d" % int(b.hp_speed)]

    def c_heatpumperrorlog(self, args):
        lines = []
        for i, (when, name, value) in enumerate(self.box.hp_errors, 1):
            lines.append("%d. [%s] %s: %s" % (i, time.strftime("%Y-%m-%d %H:%M:%S", time.gmtime(when)), name, value))
        return lines + ["Done"]

    def c_heatpumpmonitor(self, args):
        b = self.box
        h = b.house
        return ["- compressor speed: %d" % int(b.hp_speed), "- supply temp: %d" % int(h.get("supply_temp", 300)),
                "- return temp: %d" % int(h.get("return_temp", 280)), "- dhw temp: %d" % int(h.get("dhw_temp", 450)),
                "- oda temp: %d" % b.outdoor_temp(b.now()), "- eev position: %d" % int(b.eev_position)]

    def c_heatingctrlinput(self, args):
        b = self.box
        h = b.house
        ch, dhw = b.hp_demand()
        mode = {0: "off", 1: "eco", 2: "comfort"}.get(b.setting("dhwdemand", "dhw mode", 1), "eco")
        return ["CH SP L: %d [0.1C]" % b.ch_setpoint(), "DHW SP L: %d [0.1C]" % b.dhw_setpoint(),
                "snst1.value: %d" % int(h.get("dhw_temp", 450)), "snst1.status: ok",
                "snst2.value: %d" % int(h.get("supply_temp", 300)), "snst2.status: ok",
                "powerdemand power hp: %d" % int(b.hp_speed * 30), "bcb vf contact1.value: false",
                "bcb vf contact1.status: false", "hp error air input temp: none",
                "thermostat: %s" % ("true" if ch else "false"), "tsup.value: %d" % int(h.get("supply_temp", 300)),
                "tsup.status: ok", "dhw mode: %s" % mode, "tret.value: %d" % int(h.get("return_temp", 280)),
                "tret.status: ok", "heatpump state: %s" % b.hp_state,
                "hp air input temp: %d" % b.outdoor_temp(b.now()),
                "hp in error: %s" % ("true" if b.hp_errors else "false"),
                "timenow: %d" % int(b.now() + b.clock_offset),
                "ch mode: %s" % ("on" if b.setting("chdemand", "ch mode", 1) else "off"), "Done"]

    def c_heatingctrloutput(self, args):
        b = self.box
        ch, dhw = b.hp_demand()
        running = b.hp_state == "run"
        return ["P HP: %d" % int(b.hp_speed * 30), "Valve 3way: %s" % ("dhw" if dhw else "ch"),
                "RE1: %s" % ("true" if b.heater else "false"), "RE2: false",
                "CH SP H: %d" % (b.ch_setpoint() + 50), "DHW SP H: %d" % (b.dhw_setpoint() + 50),
                "Installed type: %d" % b.setting("HeatingCtrl", "installation type", 1),
                "DHW state: %s" % ("heating" if dhw and running else "idle"),
                "CH state: %s" % ("heating" if ch and running and not dhw else "idle"),
                "Thermostatout: %s" % ("true" if ch else "false"), "Antilegionella active: false"]

    def c_presetlist(self, args):
        return ["%d. %s" % (i, name) for i, name in enumerate(self.box.presets, 1)] + ["Done"]

    def c_cvpumpcontrolinput(self, args):
        ch, _ = self.box.hp_demand()
        return ["Input on off: %s" % ("true" if ch else "false")]

    def c_cvpumpcontroloutput(self, args):
        return ["Output cv pump: %s" % ("true" if self.box.hp_state != "standby" else "false")]

    def c_circpumpinfo(self, args):
        b = self.box
        pwm = int(b.setting("circpump", "pump capacity", 80) * 655.35) if b.hp_state != "standby" else 0
        return ["- pwm in 0x%04X" % pwm, "- state %s" % ("RUN" if pwm else "STOP"), "- flow %d dl/h" % b.water_flow()]

    def c_circpumpctrlinfo(self, args):
        return ["- state: %s" % ("run" if self.box.hp_state != "standby" else "off")]

    def c_boilerctrlinfo(self, args):
        b = self.box
        h = b.house
        return ["Available mask: 0x0F", "VF contact 1: false", "VF contact 2: false",
                "Heater relay 1: %s" % ("true" if b.heater else "false"), "Heater relay 2: false",
                "Temp sensor 1: %d" % int(h.get("supply_temp", 300)), "Temp sensor 2: %d" % int(h.get("return_temp", 280)),
                "Circ pump output: %d" % (100 if b.hp_state != "standby" else 0),
                "Circ pump state: %s" % ("run" if b.hp_state != "standby" else "off"),
                "Circ pump flow: %d dl/h" % b.water_flow()]

    def c_eevctrlinfo(self, args):
        b = self.box
        oda = b.outdoor_temp(b.now())
        return ["- state: %s" % ("control" if b.hp_state == "run" else "idle"), "- error: 0",
                "- position: %d" % int(b.eev_position), "- suction temp: %d" % (oda - 60),
                "- evaporation temp: %d" % (oda - 110), "- superheat temp: %d" % b.setting("EevCtrl", "superheat temp", 50)]

    def c_eevinfo(self, args):
        b = self.box
        return ["- motion state: %s" % ("moving" if b.hp_state == "run" else "stop"), "- motion allow: true",
                "- electric pos: %d" % int(b.eev_position), "- actual pos: %d" % int(b.eev_position),
                "- request pos: %d" % int(b.eev_position), "- target pos: %d" % int(b.eev_position),
                "- motor state: ok"]

    def c_eevctrlinit(self, args):
        self.box.eev_target = None
        self.box.eev_position = 0.0
        return done()

    def c_eevsettargetperc(self, args):
        v = ints(args, 1)[0]
        if not 0 <= v <= 100:
            return done(False)
        self.box.eev_target = v
        return done()

    def c_invertorctrlinfo(self, args):
        b = self.box
        return ["- state: %s" % ("run" if b.hp_speed > 0 else "stop"), "- error: 0",
                "- requested speed: %d" % int(b.hp_speed), "- actual speed: %d" % int(b.hp_speed)]

    def c_invertorinfo(self, args):
        b = self.box
        lines = ["- input registers:", "- 1: %d" % int(b.hp_speed * 60), "- 2: %d" % int(b.hp_speed * 30),
                 "- 12: %d" % int(b.house.get("supply_temp", 300)), "- holding registers:"]
        lines += ["- %d: %d" % (k, v) for k, v in sorted(b.holding.items())]
        return lines

    def c_invertorsethreg(self, args):
        r, v = ints(args, 2)
        if r not in self.box.holding:
            return done(False)
        self.box.holding[r] = v
        return done()

    def c_temperatureinfo(self, args):
        b = self.box
        h = b.house
        oda = b.outdoor_temp(b.now())
        sup, ret = int(h.get("supply_temp", 300)), int(h.get("return_temp", 280))
        room = b.room_temp()
        # Degrees with one decimal and the unit ("21.5 C"), as Temperature_InfoGet reads them; the model holds tenths.
        return ["- %s: %.1f C" % (name, tenths / 10.0) for name, tenths in [
            ("sensor 1 (liq )", sup + 20), ("sensor 2 (disc)", sup + 250 if b.hp_speed else room),
            ("sensor 3 (oda )", oda), ("sensor 4 (eta1)", room), ("sensor 5 (eha )", oda + 10),
            ("sensor 6 (eta2)", room), ("sensor 7 (ret )", ret), ("sensor 8 (sup )", sup),
            ("sensor 9 (suct)", oda - 60), ("sensor eta", room), ("sensor eha", oda + 10),
            ("sensor oda", oda), ("sensor sup", room - 10),
            ("sensor 10 (ext ch)", room), ("sensor 11 (ext dhw)", int(h.get("dhw_temp", 450)))]]

    def c_pressureinfo(self, args):
        b = self.box
        return ["- sensor air 1: %d" % (b.pressure_total() * 10), "- sensor air 2: n/a",
                "- sensor fluid: %d" % (5 + int(b.hp_speed / 10)), "Done"]

    def c_freezeprotectinfo(self, args):
        b = self.box
        oda = b.outdoor_temp(b.now())
        state = "heater on" if b.heater else ("active" if oda < 0 else "idle")
        return ["State: %s" % state, "Pressure reduction percentage: %d" % (125 if oda < 0 else 100),
                "Heater level: %d" % b.heater, "Time until next evaluation: 60", "Done"]

    def c_freezeprotectreset(self, args):
        self.box.heater = 0
        return done()

    def c_setheater(self, args):
        v = ints(args, 1)[0]
        if not 0 <= v <= 100:
            return done(False)
        self.box.heater = v
        return done()

    def c_valveset4way(self, args):
        v = ints(args, 1)[0]
        if v not in (0, 1):
            return done(False)
        self.box.valve_4way = v
        return done()


# --------------------------------------------------------------------------------------------
# The pseudo-terminal
# --------------------------------------------------------------------------------------------

def build_preload():
    source = os.path.join(HERE, "ptyfix.c")
    target = os.path.join(HERE, "ptyfix.so")
    if not os.path.exists(target) or os.path.getmtime(target) < os.path.getmtime(source):
        subprocess.run(["cc", "-shared", "-fPIC", "-o", target, source, "-ldl"], check=True)
    return target


def open_port(folder, serial):
    master, slave = pty.openpty()
    tty.setraw(slave)
    os.makedirs(folder, exist_ok=True)
    name = "usb-%s_Controller_%s-if00-port0" % (PREFIX.replace(" ", "_"), serial)
    link = os.path.join(folder, name)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    return master, slave, link


def serve(master, console, log, stop_on_stdin):
    pending = b""
    watch = [master] + ([sys.stdin] if stop_on_stdin else [])
    while True:
        ready, _, _ = select.select(watch, [], [])
        if sys.stdin in ready:
            if not sys.stdin.readline():
                return
            continue
        try:
            data = os.read(master, 4096)
        except OSError:
            time.sleep(0.05)
            continue
        pending += data
        while True:
            cut = min([i for i in (pending.find(b"\r"), pending.find(b"\n")) if i >= 0], default=-1)
            if cut < 0:
                break
            raw, pending = pending[:cut], pending[cut + 1:]
            line = raw.decode("ascii", "replace").strip()
            if not line:
                continue
            if console.box.rebooting():
                if log:
                    log.write(">> %s\n   (rebooting, no answer)\n" % line)
                    log.flush()
                continue
            if "$" in line:
                frame = console.box.csm_message(line)
                if log:
                    log.write(">> %s\n   %s\n" % (line, frame or "(no answer)"))
                    log.flush()
                if frame is None:
                    continue
                text = frame + "\r"
            else:
                reply = console.handle(line)
                text = "".join(l + "\r\n" for l in [line] + reply)
                if log:
                    log.write(">> %s\n%s" % (line, "".join("   %s\n" % l for l in reply)))
                    log.flush()
            out = text.encode("ascii", "replace")
            while out:
                written = os.write(master, out)
                out = out[written:]


def main():
    parser = argparse.ArgumentParser(description="Simulated NornetixBox behind the USB dongle")
    parser.add_argument("network", help="network file (JSON), e.g. stubs/device/network-ventilation.json")
    parser.add_argument("--dir", help="folder for the by-id link (default: a new temporary folder)")
    parser.add_argument("--log", help="write every command and reply to this file")
    parser.add_argument("--stdin-stop", action="store_true", help="end when stdin closes")
    args = parser.parse_args()

    with open(args.network) as f:
        spec = json.load(f)
    box = Box(spec)
    console = Console(box)
    folder = args.dir or tempfile.mkdtemp(prefix="nornetix-by-id-")
    preload = build_preload()
    master, slave, link = open_port(folder, box.serial)

    def finish(*_):
        raise SystemExit(0)

    signal.signal(signal.SIGTERM, finish)
    signal.signal(signal.SIGINT, finish)
    log = open(args.log, "a") if args.log else None
    print("NORNETIX_SERIAL_BY_ID=%s" % folder)
    print("PORT=%s" % link)
    print("LD_PRELOAD=%s" % preload)
    print("READY", flush=True)
    try:
        serve(master, console, log, args.stdin_stop)
    finally:
        if os.path.lexists(link):
            os.remove(link)
        os.close(slave)
        os.close(master)


if __name__ == "__main__":
    main()
