#!/usr/bin/env python3
"""Stand-in for the cloud service that WeldeRa's NornetixCloudAPI talks to.

Not the real service: a small HTTP server on 127.0.0.1 (Python 3 standard library only) that
serves the endpoints the client calls, with state kept in memory (and uploaded files in a folder
when --data names one):

  POST /connect/token                     password and refresh_token grants; unsigned JWTs
  /registration/api/v1/users...           new user, users/me (get, edit, delete), forgotpassword
  /registration/api/v1/locations/gateways gateway registration state
  /registration/api/v1/companies...       companies and their verification requests
  /system/api/v1/firmware...              firmware files, box firmware update
  /system/api/v1/service/gateways/...     reboot, box actions, box and node configs
  /installerapp/api/v1/projects...        projects, project devices, uploaded data

Users (and gateways) come from the JSON file named on the command line:
  {"users": [{"emailAddress": "...", "password": "...", "firstName": "...", "lastName": "...",
              "phoneNumber": "...", "InstallerRole": "ELECTRICIAN", "GlobalRole": "NONE"}],
   "gateways": [{"serialNumber": "...", "inRegistrationMode": true}]}

Start:  python3 stubs/cloud/cloud.py USERS.json [--port N] [--data DIR]
Port 0 (the default) picks a free port. The first line printed is the base URL,
"http://127.0.0.1:PORT"; give it to the program as WELDERA_CLOUD_URL.
"""
import argparse
import base64
import email
import email.policy
import json
import os
import secrets
import sys
import threading
import time
import uuid
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, unquote, urlsplit

MEDIA_TYPES = ("DntFileJson", "DntFileWin", "DriverCommandLog")
USER_FIELDS = ("firstName", "lastName", "emailAddress", "phoneNumber", "InstallerRole", "GlobalRole")
PROJECT_FIELDS = ("projectReference", "street", "houseNumber", "postalCode", "city", "country", "installationDate")


class HttpError(Exception):
    def __init__(self, status, error, description=""):
        super().__init__(description or error)
        self.status = status
        self.body = {"error": error, "error_description": description}


def b64url(data):
    return base64.urlsafe_b64encode(data).rstrip(b"=").decode("ascii")


class Cloud:
    """All the state of the stand-in; every handler call holds the lock."""

    def __init__(self, users_file, data_dir, expires_in):
        with open(users_file, encoding="utf-8") as f:
            seed = json.load(f)
        self.lock = threading.Lock()
        self.expires_in = expires_in
        self.data_dir = data_dir
        self.users = {}
        for u in seed.get("users", []):
            self._add_user(u)
        self.gateways = {}
        for g in seed.get("gateways", []):
            self.gateways[g["serialNumber"]] = {"serialNumber": g["serialNumber"],
                                                "inRegistrationMode": bool(g.get("inRegistrationMode", False)),
                                                "firmwareName": g.get("firmwareName"),
                                                "reboots": 0, "ducoboxes": {}}
        self.access_tokens = {}   # token -> (email, expiry)
        self.refresh_tokens = {}  # token -> email
        self.password_resets = []
        self.companies = {}
        self.verifications = {}
        self.firmwares = {}       # name -> bytes
        self.projects = {}
        self.devices = {}         # project id -> [device]
        self.uploads = {}         # project id -> [upload info]

    def _add_user(self, u):
        if not u.get("emailAddress") or not u.get("password"):
            raise HttpError(400, "invalid_request", "emailAddress and password are required")
        key = u["emailAddress"].lower()
        if key in self.users:
            raise HttpError(409, "conflict", "user exists")
        user = {f: u.get(f) for f in USER_FIELDS}
        user["InstallerRole"] = user["InstallerRole"] or "NONE"
        user["GlobalRole"] = user["GlobalRole"] or "NONE"
        user["id"] = u.get("id") or str(uuid.uuid4())
        user["password"] = u["password"]
        self.users[key] = user
        return user

    @staticmethod
    def public_user(user):
        return {k: v for k, v in user.items() if k != "password"}

    # ---- tokens ----
    def issue_token(self, user, client_id, scope):
        now = int(time.time())
        header = {"alg": "none", "typ": "JWT"}
        claims = {"sub": user["id"], "email": user["emailAddress"], "globalrole": user["GlobalRole"],
                  "installerrole": user["InstallerRole"], "client_id": client_id, "scope": scope,
                  "iat": now, "exp": now + self.expires_in, "jti": str(uuid.uuid4())}
        access = b64url(json.dumps(header).encode()) + "." + b64url(json.dumps(claims).encode()) + "."
        refresh = secrets.token_urlsafe(24)
        self.access_tokens[access] = (user["emailAddress"].lower(), now + self.expires_in)
        self.refresh_tokens[refresh] = user["emailAddress"].lower()
        return {"access_token": access, "refresh_token": refresh, "expires_in": self.expires_in, "token_type": "Bearer"}

    def token(self, form):
        grant = form.get("grant_type")
        client_id = form.get("client_id")
        if not client_id:
            raise HttpError(400, "invalid_client", "client_id missing")
        if grant == "password":
            user = self.users.get((form.get("username") or "").lower())
            if user is None or user["password"] != form.get("password"):
                raise HttpError(400, "invalid_grant", "invalid username or password")
        elif grant == "refresh_token":
            email_key = self.refresh_tokens.pop(form.get("refresh_token") or "", None)
            user = self.users.get(email_key) if email_key else None
            if user is None:
                raise HttpError(400, "invalid_grant", "invalid refresh token")
        else:
            raise HttpError(400, "unsupported_grant_type", str(grant))
        return self.issue_token(user, client_id, form.get("scope", ""))

    def current_user(self, authorization):
        if not authorization or not authorization.startswith("Bearer "):
            raise HttpError(401, "unauthorized", "no bearer token")
        entry = self.access_tokens.get(authorization[len("Bearer "):].strip())
        if entry is None or entry[1] < time.time():
            raise HttpError(401, "unauthorized", "invalid or expired token")
        user = self.users.get(entry[0])
        if user is None:
            raise HttpError(401, "unauthorized", "user no longer exists")
        return user

    def revoke(self, email_key):
        for t in [t for t, e in self.access_tokens.items() if e[0] == email_key]:
            del self.access_tokens[t]
        for t in [t for t, e in self.refresh_tokens.items() if e == email_key]:
            del self.refresh_tokens[t]

    # ---- users ----
    def edit_user(self, user, edit):
        old_key = user["emailAddress"].lower()
        if edit.get("newPassword") is not None:
            if edit.get("currentPassword") != user["password"]:
                raise HttpError(400, "invalid_password", "current password is wrong")
            user["password"] = edit["newPassword"]
        new_email = edit.get("emailAddress")
        if new_email and new_email.lower() != old_key:
            if new_email.lower() in self.users:
                raise HttpError(409, "conflict", "e-mail address in use")
            del self.users[old_key]
            self.users[new_email.lower()] = user
            for t, e in list(self.access_tokens.items()):
                if e[0] == old_key:
                    self.access_tokens[t] = (new_email.lower(), e[1])
            for t, e in list(self.refresh_tokens.items()):
                if e == old_key:
                    self.refresh_tokens[t] = new_email.lower()
            user["emailAddress"] = new_email
        for f in ("firstName", "lastName", "phoneNumber"):
            if edit.get(f) is not None:
                user[f] = edit[f]
        return self.public_user(user)

    # ---- gateways and boxes ----
    def gateway(self, serial):
        gw = self.gateways.get(serial)
        if gw is None:
            raise HttpError(404, "not_found", "gateway " + serial)
        return gw

    def box(self, gateway_serial, box_serial):
        return self.gateway(gateway_serial)["ducoboxes"].setdefault(
            box_serial, {"serialNumber": box_serial, "actions": [], "config": {}, "nodes": {}})

    # ---- projects ----
    def project(self, project_id):
        p = self.projects.get(project_id.lower())
        if p is None:
            raise HttpError(404, "not_found", "project " + project_id)
        return p

    def put_project(self, info):
        pid = (info.get("id") or "").lower()
        if not pid or pid == str(uuid.UUID(int=0)):
            pid = str(uuid.uuid4())
        project = self.projects.setdefault(pid, {"id": pid})
        for f in PROJECT_FIELDS:
            if f in info:
                project[f] = info[f]
        self.devices.setdefault(pid, [])
        self.uploads.setdefault(pid, [])
        return project

    def project_by_box(self, serial):
        for pid, devices in self.devices.items():
            if any(d["serialNumber"] == serial for d in devices):
                return self.projects[pid]
        raise HttpError(404, "not_found", "no project with device " + serial)

    def add_devices(self, pid, new_devices):
        devices = self.devices[pid]
        for d in new_devices:
            if not d.get("serialNumber"):
                raise HttpError(400, "invalid_request", "serialNumber missing")
            if not any(x["serialNumber"] == d["serialNumber"] for x in devices):
                devices.append({"id": d.get("id") or str(uuid.uuid4()), "serialNumber": d["serialNumber"]})
        return devices

    def upload(self, pid, query, data):
        installation = query.get("installationId", "")
        media = query.get("mediaType", "")
        name = os.path.basename(query.get("fileName", ""))
        if media not in MEDIA_TYPES:
            raise HttpError(400, "invalid_request", "unknown mediaType " + media)
        if not installation or not name:
            raise HttpError(400, "invalid_request", "installationId and fileName are required")
        info = {"installationId": installation, "mediaType": media, "fileName": name, "size": len(data)}
        if self.data_dir:
            folder = os.path.join(self.data_dir, "projects", pid, installation, media)
            os.makedirs(folder, exist_ok=True)
            with open(os.path.join(folder, name), "wb") as f:
                f.write(data)
        else:
            info["data"] = data
        self.uploads[pid].append(info)
        return {k: v for k, v in info.items() if k != "data"}


def parse_multipart(content_type, body):
    """Return {field name: (file name, bytes)} of a multipart/form-data body."""
    msg = email.message_from_bytes(b"Content-Type: " + content_type.encode("latin-1") + b"\r\n\r\n" + body,
                                   policy=email.policy.HTTP)
    fields = {}
    if msg.is_multipart():
        for part in msg.iter_parts():
            name = part.get_param("name", header="content-disposition")
            fields[name] = (part.get_filename(), part.get_payload(decode=True) or b"")
    return fields


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"
    cloud = None

    def log_message(self, fmt, *args):
        sys.stderr.write("cloud: " + (fmt % args) + "\n")

    def _send(self, status, obj=None):
        body = b"" if obj is None else json.dumps(obj).encode("utf-8")
        self.send_response(status)
        if obj is not None:
            self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def _body(self):
        length = int(self.headers.get("Content-Length") or 0)
        return self.rfile.read(length) if length else b""

    def _json(self, raw):
        try:
            return json.loads(raw.decode("utf-8")) if raw else None
        except ValueError:
            raise HttpError(400, "invalid_request", "body is not JSON")

    def _handle(self, method):
        url = urlsplit(self.path)
        path = unquote(url.path).rstrip("/")
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        raw = self._body()
        try:
            with self.cloud.lock:
                status, result = route(self.cloud, method, path, query, raw, self.headers, self._json)
        except HttpError as e:
            status, result = e.status, e.body
        self._send(status, result)

    def do_GET(self):
        self._handle("GET")

    def do_POST(self):
        self._handle("POST")

    def do_PUT(self):
        self._handle("PUT")

    def do_PATCH(self):
        self._handle("PATCH")

    def do_DELETE(self):
        self._handle("DELETE")


def route(c, method, path, query, raw, headers, read_json):
    parts = path.strip("/").split("/")
    if path == "/connect/token" and method == "POST":
        form = {k: v[0] for k, v in parse_qs(raw.decode("utf-8")).items()}
        return 200, c.token(form)

    if parts[:3] == ["registration", "api", "v1"]:
        rest = parts[3:]
        if rest == ["users"] and method == "POST":
            return 201, c.public_user(c._add_user(read_json(raw) or {}))
        if rest == ["users", "forgotpassword"] and method == "POST":
            address = (read_json(raw) or {}).get("emailAddress") or ""
            if address.lower() in c.users:
                c.password_resets.append(address.lower())
            return 204, None
        user = c.current_user(headers.get("Authorization"))
        if rest == ["users", "me"]:
            if method == "GET":
                return 200, c.public_user(user)
            if method == "PATCH":
                return 200, c.edit_user(user, read_json(raw) or {})
            if method == "DELETE":
                key = user["emailAddress"].lower()
                del c.users[key]
                c.revoke(key)
                return 204, None
        if rest == ["locations", "gateways"] and method == "GET":
            gw = c.gateway(query.get("serialNr", ""))
            return 200, {"serialNumber": gw["serialNumber"], "inRegistrationMode": gw["inRegistrationMode"]}
        if rest[:1] == ["companies"]:
            return companies(c, method, rest[1:], raw, read_json)
        raise HttpError(404, "not_found", path)

    if parts[:3] == ["system", "api", "v1"]:
        c.current_user(headers.get("Authorization"))
        rest = parts[3:]
        if rest == ["firmware"] and method == "GET":
            return 200, [{"name": n} for n in sorted(c.firmwares)]
        if rest == ["firmware"] and method == "POST":
            fields = parse_multipart(headers.get("Content-Type") or "", raw)
            if "file" not in fields or not fields["file"][0]:
                raise HttpError(400, "invalid_request", "form field 'file' missing")
            name, data = fields["file"]
            c.firmwares[name] = data
            return 201, {"name": name}
        if rest[:2] == ["firmware", "gateways"] and len(rest) == 3 and method == "PUT":
            gw = c.gateway(rest[2])
            name = (read_json(raw) or {}).get("firmwareName")
            if name not in c.firmwares:
                raise HttpError(404, "not_found", "firmware " + str(name))
            gw["firmwareName"] = name
            return 200, gateway_view(gw)
        if rest[:2] == ["service", "gateways"] and len(rest) >= 4:
            gw = c.gateway(rest[2])
            if rest[3:] == ["reboot"] and method == "POST":
                gw["reboots"] += 1
                return 200, gateway_view(gw)
            if rest[3] == "ducoboxes" and len(rest) >= 6 and method == "PATCH":
                box = c.box(rest[2], rest[4])
                body = read_json(raw) or {}
                if rest[5:] == ["action"]:
                    box["actions"].append(body)
                    return 200, box
                if rest[5:] == ["config"]:
                    box["config"].update(body.get("config") or {})
                    return 200, box
                if rest[5] == "nodes" and len(rest) == 8 and rest[7] == "config":
                    node = box["nodes"].setdefault(rest[6], {})
                    node.update(body.get("config") or {})
                    return 200, {"node": int(rest[6]), "config": node}
        raise HttpError(404, "not_found", path)

    if parts[:4] == ["installerapp", "api", "v1", "projects"]:
        c.current_user(headers.get("Authorization"))
        rest = parts[4:]
        if not rest and method == "PUT":
            return 200, c.put_project(read_json(raw) or {})
        if not rest and method == "GET":
            return 200, c.project_by_box(query.get("ducoboxSerialNumber", ""))
        if len(rest) == 2:
            project = c.project(rest[0])
            if rest[1] == "devices" and method == "GET":
                return 200, c.devices[project["id"]]
            if rest[1] == "devices" and method == "PUT":
                return 200, c.add_devices(project["id"], read_json(raw) or [])
            if rest[1] == "uploadData" and method == "POST":
                return 201, c.upload(project["id"], query, raw)
        raise HttpError(404, "not_found", path)

    raise HttpError(404, "not_found", path)


def gateway_view(gw):
    return {k: v for k, v in gw.items() if k != "ducoboxes"}


def companies(c, method, rest, raw, read_json):
    if not rest:
        if method == "GET":
            return 200, list(c.companies.values())
        if method == "POST":
            body = read_json(raw) or {}
            if not body.get("name"):
                raise HttpError(400, "invalid_request", "name missing")
            company = {"id": str(uuid.uuid4()), "name": body["name"], "verified": False}
            c.companies[company["id"]] = company
            request = {"id": str(uuid.uuid4()), "companyId": company["id"], "inviteToken": secrets.token_urlsafe(12)}
            c.verifications[request["id"]] = request
            return 201, company
    if rest == ["verifications"] and method == "GET":
        return 200, list(c.verifications.values())
    if len(rest) == 3 and rest[1] == "verification" and method == "PUT":
        request = c.verifications.get(rest[2].lower())
        company = c.companies.get(rest[0].lower())
        if request is None or company is None or request["companyId"] != company["id"]:
            raise HttpError(404, "not_found", "verification request")
        if (read_json(raw) or {}).get("inviteToken") != request["inviteToken"]:
            raise HttpError(400, "invalid_token", "invite token does not match")
        company["verified"] = True
        del c.verifications[request["id"]]
        return 204, None
    if len(rest) == 1:
        company = c.companies.get(rest[0].lower())
        if company is None:
            raise HttpError(404, "not_found", "company " + rest[0])
        if method == "GET":
            return 200, company
        if method == "PUT":
            body = read_json(raw) or {}
            if body.get("name"):
                company["name"] = body["name"]
            return 200, company
        if method == "DELETE":
            del c.companies[company["id"]]
            for rid in [r for r, v in c.verifications.items() if v["companyId"] == company["id"]]:
                del c.verifications[rid]
            return 204, None
    raise HttpError(404, "not_found", "/".join(rest))


def main():
    ap = argparse.ArgumentParser(description="Stand-in for the cloud service of NornetixCloudAPI.")
    ap.add_argument("users", help="JSON file with the users (and gateways)")
    ap.add_argument("--port", type=int, default=0, help="port on 127.0.0.1; 0 picks a free one")
    ap.add_argument("--data", help="folder for uploaded files (else kept in memory)")
    ap.add_argument("--expires-in", type=int, default=3600, help="access token lifetime in seconds")
    args = ap.parse_args()
    Handler.cloud = Cloud(args.users, args.data, args.expires_in)
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.daemon_threads = True
    print("http://127.0.0.1:%d" % server.server_address[1], flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
    finally:
        server.server_close()


if __name__ == "__main__":
    main()
